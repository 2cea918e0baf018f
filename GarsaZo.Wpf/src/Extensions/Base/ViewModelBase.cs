using System;

namespace GarsaZo.Wpf.Extensions.Base;

public class ViewModelBase
{
    /// <summary>
    /// Asks the view to close with the given dialog result.
    /// </summary>
    public event Action<bool> Close;

    protected void OnClose(bool dialogResult)
    {
        Close?.Invoke(dialogResult);
    }

    /// <summary>
    /// Called by the view once it has loaded.
    /// </summary>
    public virtual void ViewLoaded()
    {
    }
}
