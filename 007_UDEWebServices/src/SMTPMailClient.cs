using System;
using System.ComponentModel;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using UDEWebServices;

namespace UDENetUtils
{
    /// <summary>
    /// Sends the support forms' mails through System.Net.Mail.SmtpClient, one at a time and in the background;
    /// the owning form is told when a submission starts and ends.
    /// </summary>
    public class SMTPMailClient
    {
        private readonly SupportFormsBase _Owner;
        private NetworkCredential _Credentials;

        public SMTPMailClient(SupportFormsBase owner)
        {
            _Owner = owner;
            Port = 25;
        }

        public string Host { get; set; }

        public int Port { get; set; }

        /// <summary>
        /// Logs the mails on to the server with this account; false when no account is given. SmtpClient logs on
        /// with the mechanism the server offers, whatever authMode ("Negotiate", "NTLM", ...) names.
        /// </summary>
        public bool CreateClientAccountCredentials(string account, string password, string authMode)
        {
            if (string.IsNullOrEmpty(account))
            {
                return false;
            }
            _Credentials = new NetworkCredential(account, password);
            return true;
        }

        /// <summary>Sends the message in the background and disposes of it when it is sent.</summary>
        public void SendPendingMail(UDESupportMessage message)
        {
            var client = new SmtpClient(Host, Port);
            if (_Credentials != null)
            {
                client.Credentials = _Credentials;
            }
            client.SendCompleted += delegate(object sender, AsyncCompletedEventArgs e)
            {
                message.Dispose();
                client.Dispose();
                _Owner.SetSubmissionState(false);
                if (e.Error != null)
                {
                    MessageBox.Show(e.Error.Message, "UDE Support Mail");
                }
            };
            _Owner.SetSubmissionState(true);
            client.SendAsync(message, null);
        }
    }
}
