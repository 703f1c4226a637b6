/*
 * Declares the start window: closing it, the Alt+F4 flag, and registration errors.
 */
namespace Garlario.Presentation
{
    public interface IViewStart : IView<IViewStartPresenter>
    {
        bool ClosedByAltF4 { get; set; }
        void CloseWindow();
        void ShowRegistrationError();
    }
}
