/*
 * Declares the store presenter bound to an IPanelStore view, handling key validation with an
 * email, tooltips, and the information box list for a panel.
 */
using System.Collections.Generic;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Windows.Forms;



namespace Garlario.Presentation
{
    public interface IPanelStorePresenter : IPresenter<IPanelStore>
    {
        void SetTooltip(Control elem, string v, ELogType type);
        void ValidateKey(string key, string email);
        void SetInformationBoxList(EPanel store, bool status);
        List<InformationBox> GetInformationBoxList();
        void HideInformationBoxList(EPanel mission, bool v);
    }
}
