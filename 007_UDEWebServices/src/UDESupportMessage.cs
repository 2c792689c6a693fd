using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;

namespace UDEWebServices
{
    /// <summary>
    /// A support or licence request: a mail message whose HTML body describes the request and whose attachments are
    /// the files sent with it. It is either sent by mail or packed with its attachments into a (password) ZIP file.
    /// </summary>
    public class UDESupportMessage : MailMessage
    {
        private readonly string _strPersonalUDEDir;
        private readonly List<string> _TemporaryFiles = new List<string>();

        public UDESupportMessage(string subject, string personalUDEDir)
        {
            Subject = subject;
            IsBodyHtml = true;
            _strPersonalUDEDir = personalUDEDir;
        }

        /// <summary>
        /// Attaches the file at path. A temporary file belongs to the message and is deleted with it;
        /// originalPath, when given, names the attachment.
        /// </summary>
        public void AppendAttachment(string path, bool temporary, string originalPath)
        {
            var attachment = new Attachment(path);
            attachment.Name = Path.GetFileName(originalPath ?? path);
            attachment.ContentDisposition.ModificationDate = File.GetLastWriteTime(path);
            Attachments.Add(attachment);
            if (temporary)
            {
                _TemporaryFiles.Add(path);
            }
        }

        /// <summary>Attaches the XML document as a file called name.</summary>
        public void AppendAttachmentStream(XmlDocument doc, string name)
        {
            var stream = new MemoryStream();
            doc.Save(stream);
            stream.Position = 0;
            var attachment = new Attachment(stream, name, "text/xml");
            attachment.ContentDisposition.ModificationDate = DateTime.Now;
            Attachments.Add(attachment);
        }

        /// <summary>
        /// Writes the body (as "subject.html", UTF-8 with a byte order mark, which a browser takes before the
        /// charset the HTML may name) and every attachment into the ZIP file at path, encrypted when a
        /// password is given. Returns false when the file cannot be written.
        /// </summary>
        public bool CreateZIPArchive(string path, string password)
        {
            try
            {
                using (var zip = new ZipOutputStream(File.Create(path)))
                {
                    if (!string.IsNullOrEmpty(password))
                    {
                        zip.Password = password;
                    }
                    if (!string.IsNullOrEmpty(Body))
                    {
                        var utf8 = new System.Text.UTF8Encoding(true);
                        var body = new MemoryStream(utf8.GetPreamble().Concat(utf8.GetBytes(Body)).ToArray());
                        PutEntry(zip, Subject + ".html", body, DateTime.Now);
                    }
                    foreach (Attachment attachment in Attachments)
                    {
                        attachment.ContentStream.Position = 0;
                        PutEntry(zip, attachment.Name, attachment.ContentStream, attachment.ContentDisposition.ModificationDate);
                    }
                }
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
            {
                return false;
            }
        }

        private static void PutEntry(ZipOutputStream zip, string name, Stream content, DateTime lastWritten)
        {
            zip.PutNextEntry(new ZipEntry(ZipEntry.CleanName(name)) { DateTime = lastWritten });
            content.CopyTo(zip);
            zip.CloseEntry();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                // closes the files opened for the attachments, which Mono's MailMessage.Dispose leaves open
                foreach (Attachment attachment in Attachments)
                {
                    attachment.Dispose();
                }
                foreach (string file in _TemporaryFiles)
                {
                    File.Delete(file);
                }
                _TemporaryFiles.Clear();
            }
        }
    }
}
