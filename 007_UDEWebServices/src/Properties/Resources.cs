namespace UDEWebServices.Properties
{
    /// <summary>
    /// The forms' text resources: the XSLT stylesheets that turn a request's XML into the HTML body of the request
    /// (a heading, then one table row per value; grouping elements give a sub-heading row).
    /// </summary>
    internal class Resources
    {
        private const string Stylesheet =
            "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">\n" +
            "  <xsl:output method=\"html\" encoding=\"utf-8\" indent=\"no\"/>\n" +
            "  <xsl:template match=\"/\">\n" +
            "    <html><head><title>{0}</title></head>\n" +
            "      <body><h2>{0}</h2><table border=\"1\" cellpadding=\"3\"><xsl:apply-templates select=\"*/*\"/></table></body>\n" +
            "    </html>\n" +
            "  </xsl:template>\n" +
            "  <xsl:template match=\"*[*]\">\n" +
            "    <tr><th colspan=\"2\" align=\"left\"><xsl:value-of select=\"name()\"/></th></tr>\n" +
            "    <xsl:apply-templates select=\"*\"/>\n" +
            "  </xsl:template>\n" +
            "  <xsl:template match=\"*\">\n" +
            "    <tr><td><xsl:value-of select=\"name()\"/></td><td><pre><xsl:value-of select=\".\"/></pre></td></tr>\n" +
            "  </xsl:template>\n" +
            "</xsl:stylesheet>\n";

        /// <summary>Stylesheet of the support request (root element Support_Request).</summary>
        internal static string MailForm
        {
            get { return string.Format(Stylesheet, "UDE Support Request"); }
        }

        /// <summary>Stylesheet of the licence key request (root element License_Request).</summary>
        internal static string LicenseKeyForm
        {
            get { return string.Format(Stylesheet, "UDE License Request"); }
        }
    }
}
