namespace ZalmeMex.Common.Enums.Reports
{
    /// <summary>
    /// Html2Pdf (0) is the default engine, the other member is 1.
    /// </summary>
    public enum TemplateEngine
    {
        Html2Pdf,
        Puppeteer
    }
}
