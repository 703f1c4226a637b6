/*
 * Declares the FBO slider contract. The view selects, deselects and renders FBO entries by index
 * or by id. The presenter answers paging queries: each Get method takes an FBO id and a row-size
 * argument named numberMaxOfHangarItem, and returns the neighbouring FBO or a row of FBOs.
 */
using Garlario.Core;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.Presentation
{
    public interface IPanelFBO : IView<IPanelFBOPresenter>
    {
        void SelectFBO(int index);
        void SetManagerImage(int fboId, string avatar);
        void SetManagerBonus(int fboId, AiManager manager);
        void DeselectFBO(int selectedFBOIndex);
        void ActivateAirlineUI(bool active);
        /// <summary>
        /// isAddingFBO is passed with the list, so the same render call serves both a plain refresh
        /// and an addition.
        /// </summary>
        void RenderFBOSlider(List<FBO> fbos, bool isAddingFBO);
        void DeselectedOldFBO(int selectedFBOIndex);
        void SelectFBOById(int fboId);
        void RemoveAllFBO();
    }

    public interface IPanelFBOPresenter : IPresenter<IPanelFBO>
    {
        /// <summary>
        /// The application controller can be read through the interface but not replaced.
        /// </summary>
        IApplicationController AppController { get; }
        void SelectFBO(int index);
        void ShowManagerSelectPanel(int id);
        void RemoveFBO(FBO fbo);
        void RefreshFBO();
        void SetTooltip(Control control, string v, ELogType info = ELogType.Info);
        FBO GetFBOAfter(int fBOId, int numberMaxOfHangarItem);
        FBO GetFBOBefore(int fboId, int numberMaxOfHangarItem);
        List<FBO> GetRowFBOBefore(int fboId, int numberMaxOfHangarItem);
        List<FBO> GetRowFBOAfter(int fboId, int numberMaxOfHangarItem);
        void GoFirst(int numberMaxOfHangarItem);
        /// <summary>
        /// Unlike GoFirst, which returns nothing, GoLast returns the FBO list for the last row.
        /// </summary>
        List<FBO> GoLast(int numberMaxOfHangarItem);
        List<FBO> GetSelectedFBOByIdRow(int fboId, int numberMaxOfHangarItem);
    }
}
