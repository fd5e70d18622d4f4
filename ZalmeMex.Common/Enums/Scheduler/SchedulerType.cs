namespace ZalmeMex.Common.Enums.Scheduler
{
    /// <summary>
    /// MailSendStock (0), the default, and Prestashop (1) scheduler kinds.
    /// </summary>
    public enum SchedulerType
    {
        MailSendStock,
        Prestashop
    }
}
