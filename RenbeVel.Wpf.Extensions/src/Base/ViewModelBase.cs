using System;

namespace RenbeVel.Wpf.Extensions.Base
{
    /// <summary>
    /// DataContext of the library's windows: they call ViewLoaded once loaded, ask CanClose before
    /// closing, and close with the result that CloseView raises through Close.
    /// </summary>
    public class ViewModelBase
    {
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
