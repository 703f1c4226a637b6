/*
 * Presenter for the start view; Register takes three text values.
 */
namespace Garlario.Presentation
{
    public interface IViewStartPresenter : IPresenter<IViewStart>
    {
        void Register(string text1, string text2, string text3);
    }
}
