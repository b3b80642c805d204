using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Xml;

namespace PhoenixUpdate.Class
{
    /// <summary>
    /// Lit la description de la dernière version de Phoenix Suite (document XML à l'adresse Url).
    /// </summary>
    public class XmlUpdateManager
    {
        private int vVersion;
        private string vVersionTitle = "";
        private DateTime vDate = DateTime.MinValue;
        private string vText = "";

        /// <summary>
        /// Prend l'adresse des réglages, sans rien télécharger.
        /// </summary>
        public XmlUpdateManager()
        {
            Uri folder = new Uri(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "/");
            Url = new Uri(folder, Properties.Settings.Default.UpdateUrl).AbsoluteUri;
        }

        /// <summary>
        /// Adresse (http:// ou file://) de la description des mises à jour
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Numéro de version (0 avant Fill)
        /// </summary>
        public int Version
        {
            get { return vVersion; }
        }

        public string VersionTitle
        {
            get { return vVersionTitle; }
        }

        public DateTime Date
        {
            get { return vDate; }
        }

        /// <summary>
        /// Notes de version
        /// </summary>
        public string Text
        {
            get { return vText; }
        }

        /// <summary>
        /// Télécharge et lit la description; WebException si l'adresse est injoignable.
        /// </summary>
        public void Fill()
        {
            byte[] data;
            using (WebClient client = new WebClient())
            {
                data = client.DownloadData(Url);
            }

            XmlDocument document = new XmlDocument();
            document.Load(new MemoryStream(data));
            XmlElement root = document.DocumentElement;

            vVersion = int.Parse(root["Version"].InnerText, CultureInfo.InvariantCulture);
            vVersionTitle = root["VersionTitle"].InnerText;
            vDate = DateTime.ParseExact(root["Date"].InnerText, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            vText = root["Text"].InnerText;
        }
    }
}
