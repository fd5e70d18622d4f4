namespace ZalmeMex.Common.Enums.Project
{
    /// <summary>
    /// Closed is the only member, so a default ProjectStatus means Closed.
    /// </summary>
    public enum ProjectStatus
    {
        Closed
    }
}
