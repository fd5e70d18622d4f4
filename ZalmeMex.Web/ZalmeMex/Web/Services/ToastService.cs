namespace ZalmeMex.Web.Services;

public enum ToastLevel
{
    Info,
    Success,
    Warning,
    Error
}

/// <summary>
/// Hands messages to the toast shown by App (one per circuit).
/// </summary>
public class ToastService
{
    public event Action<string, ToastLevel> OnShow;

    public void ShowToast(string message, ToastLevel level)
    {
        OnShow?.Invoke(message, level);
    }
}
