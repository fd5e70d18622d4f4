using Microsoft.AspNetCore.Components;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Web.Services;

namespace ZalmeMex.Web.Shared;

/// <summary>
/// Runs the API calls of the pages (cascaded from App). A failed call shows its message as an
/// error toast and reports failure instead of throwing; a call refused for a missing or ended
/// session also leads to the sign-in page.
/// </summary>
public class RequestHandler
{
    private readonly ToastService _toastService;
    private readonly NavigationManager _navigationManager;

    public RequestHandler(ToastService toastService, NavigationManager navigationManager)
    {
        _toastService = toastService;
        _navigationManager = navigationManager;
    }

    public async Task<(T entity, bool success)> GetResult<T>(Task<T> request)
    {
        try
        {
            return (await request, true);
        }
        catch (Exception exception)
        {
            HandleError(exception);
            return (default, false);
        }
    }

    public async Task<bool> GetVoidResult(Task request)
    {
        try
        {
            await request;
            return true;
        }
        catch (Exception exception)
        {
            HandleError(exception);
            return false;
        }
    }

    private void HandleError(Exception exception)
    {
        _toastService.ShowToast(exception.Message, ToastLevel.Error);
        if (exception.GetType() == typeof(UnauthorizedException) || exception is UnauthorizedSessionEndException)
        {
            _navigationManager.NavigateTo("/login");
        }
    }
}
