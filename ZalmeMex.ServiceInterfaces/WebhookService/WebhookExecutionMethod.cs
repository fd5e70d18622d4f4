namespace ZalmeMex.ServiceInterfaces.WebhookService
{
    /// <summary>
    /// How a webhook runs: a call of its Url, or its CsharpCode.
    /// </summary>
    public enum WebhookExecutionMethod
    {
        Http,
        CsharpCode
    }
}
