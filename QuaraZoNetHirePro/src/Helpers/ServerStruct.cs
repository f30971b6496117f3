namespace QuaraZo.NetHirePro.Helpers
{
    /// <summary>
    /// One server entry of app.xml: its name, the base URL of its web services, the base URL of
    /// the statistics service, the update URL and the version the server reports.
    /// </summary>
    public struct ServerStruct
    {
        public string Name;
        public string Url;
        public string UrlStat;
        public string UrlUpdate;
        public string VersionNumber;
        public string VersionDate;
    }
}
