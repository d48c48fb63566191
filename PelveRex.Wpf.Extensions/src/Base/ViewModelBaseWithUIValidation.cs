namespace PelveRex.Wpf.Extensions.Base
{
    public class ViewModelBaseWithUIValidation : ViewModelBase
    {
    }
}
