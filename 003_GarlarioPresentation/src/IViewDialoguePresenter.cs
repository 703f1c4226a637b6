/*
 * Presenter for IViewDialogue that loads pilots and opens the main or new-pilot view.
 */
namespace Garlario.Presentation
{
    public interface IViewDialoguePresenter : IPresenter<IViewDialogue>
    {
        void LoadPilots();
        void LoadMainView(int id);
        void LoadNewPilotView();
    }
}
