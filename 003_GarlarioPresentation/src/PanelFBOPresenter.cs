/*
 * Drives the FBO slider of the player's airline. It loads the airline's FBO list, renders it in
 * the view, tracks which FBO is selected and reports each selection to the application controller
 * through FBOChanged. Most navigation methods reload the list from storage on every call and work
 * on list positions. They return null when every FBO already fits in the slider, that is, when the
 * count is not above maxNumberInSlider. The airline field is set by Run and ReloadFBO, and every
 * method other than GoFirst reads airline.Id without a null check. One of those two must therefore
 * have run with an airline present.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using System.Collections.Generic;

namespace Garlario.Presentation
{
    public class PanelFBOPresenter : IPanelFBOPresenter, IPresenter<IPanelFBO>
    {
        private readonly IPanelFBO _view;
        private readonly IApplicationController _appController;
        public IApplicationController AppController
        {
            get => _appController;
        }

        /// <summary>
        /// Player's airline, refreshed by Run and ReloadFBO; null when the player has none.
        /// </summary>
        Airline airline;
        /// <summary>
        /// Last FBO list loaded; most methods replace it, so it reflects storage as of the last
        /// call.
        /// </summary>
        List<FBO> fbos = new List<FBO>();
        /// <summary>
        /// firstItemId and currentItem are only ever reset to 0, by RefreshFBO.
        /// </summary>
        private int firstItemId = 0;
        private int currentItem = 0;
        /// <summary>
        /// Holds the id of the selected FBO, set from fboId in SelectFBO and from id in
        /// SetFBOClikedAsFirstItemId; 0 means none, so no deselect is sent.
        /// </summary>
        private int selectedFBOIndex = 0;
        FBO fboSelected = null;
        public PanelFBOPresenter(IPanelFBO view, IApplicationController appController)
        {
            _view = view;
            _appController = appController;
            _view.Presenter = this;
           
        }

        public IPanelFBO View
        {
            get
            {
                return _view;
            }
        }

        /// <summary>
        /// isAddingFBO is only forwarded to the view's slider rendering.
        /// </summary>
        private void render(bool isAddingFBO)
        {
            _view.RenderFBOSlider(fbos, isAddingFBO);
        }
        public void Run()
        {
            // ReloadFBO already renders and reselects selectedFBOIndex; the list is then fetched
            // again and its first FBO selected, so after Run the first FBO is the selected one.
            airline = Airline.GetPlayerAirline(_appController.GetPlayer().Id);
            if (airline != null)
            {
                ReloadFBO(false);
                fbos = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);
                if (fbos != null && fbos.Count > 0)
                {
                    render(false);
                    SelectFBO(fbos[0].Id);
                }
            }
            else
            {
                // With no airline, the slider is rendered from whatever the list field holds,
                // which is an empty list on a first run.
                render(false);
            }
            
        }

        public void Started()
        {
           
        }

        /// <summary>
        /// Keeps the current selection across a reload by reselecting selectedFBOIndex, which
        /// notifies the controller again. A null list clears the view, and a missing airline
        /// empties the list before rendering.
        /// </summary>
        public void ReloadFBO( bool isAddingFBO)
        {
            airline = Airline.GetPlayerAirline(_appController.GetPlayer().Id);
            if (airline != null)
            {
                fbos = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);
                if (fbos != null)
                {
                    render(isAddingFBO);
                    SelectFBO(selectedFBOIndex);

                }
                else
                {
                    _view.RemoveAllFBO();
                }
            } else
            {
                fbos.Clear();
                render(false);
            }
               
        }

        /// <summary>
        /// An id of 0 while something is selected only deselects that FBO in the view; any other
        /// case selects fboId and notifies the controller. selectedFBOIndex is not changed here.
        /// </summary>
        public void SelectFBOById(int fboId)
        {
            fbos = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);
            if (fbos != null)
            {
                if (selectedFBOIndex != 0 && fboId == 0)
                {
                    _view.DeselectedOldFBO(selectedFBOIndex);
                }
                else
                {
                    _view.SelectFBOById(fboId);
                    FBO fbo = FBO.GetFBO(fboId, _appController.GetSettings().IsMSFS2024);
                    _appController.FBOChanged(fbo);
                }
                 
            }
        }
        /// <summary>
        /// Stores id as the selection before SelectFBOById runs, so a later SelectFBO deselects
        /// this FBO in the view.
        /// </summary>
        public void SetFBOClikedAsFirstItemId( int id)
        {
            selectedFBOIndex = id;
            SelectFBOById(id);
        }

       

        public void ShowManagerSelectPanel(int FBOid)
        {
            _appController.ShowManagerSelectPanel(FBOid);
        }
       

        /// <summary>
        /// The order matters: the old id is deselected before the field is overwritten. The
        /// controller receives FBO.GetFBO for the new id, including id 0 when RefreshFBO passes it.
        /// </summary>
        public void SelectFBO(int fboId)
        {
            if(selectedFBOIndex != 0)
            {
                _view.DeselectedOldFBO(selectedFBOIndex);
            }
            selectedFBOIndex = fboId;
            _view.SelectFBO(selectedFBOIndex);
          
            FBO fbo = FBO.GetFBO(fboId, _appController.GetSettings().IsMSFS2024);
            _appController.FBOChanged(fbo);
        }
        /// <summary>
        /// Returns the FBO after fboID in list order, wrapping from the last to the first. With ids
        /// [10,20,30,40,50] and 3 slots, 20 gives 30, and 50 gives index (4+1)%5 = 0, that is 10.
        /// </summary>
        public FBO GetFBOAfter(int fboID, int maxNumberInSlider)
        {
            fbos = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);
            if (fbos.Count > maxNumberInSlider)
            {
                FBO fboToReturn = new FBO();
                int indexCurrentFBO = 0;
                // Linear search for the position of fboID; if no FBO has it, the index ends at the
                // list count.
                foreach (FBO fbo in fbos)
                {
                    if (fbo.Id == fboID)
                    {
                        break;
                    }
                    indexCurrentFBO++;
                }
                if (indexCurrentFBO + 1 <= fbos.Count - 1)
                {
                    fboToReturn = fbos[indexCurrentFBO + 1];
                    return fboToReturn;
                }
                else
                {
                    int i = (indexCurrentFBO + 1) % fbos.Count;
                    fboToReturn = fbos[i];
                    return fboToReturn;
                }
                
            }
            return null;
        }

        /// <summary>
        /// Mirror of GetFBOAfter: with ids [10,20,30,40,50] and 3 slots, 30 gives 20, and 10 gives
        /// index 0-1+5 = 4, that is 50.
        /// </summary>
        public FBO GetFBOBefore(int fboID, int maxNumberInSlider)
        {
            fbos = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);
            if (fbos.Count > maxNumberInSlider)
            {
                FBO fboToReturn = new FBO();
                int indexCurrentFBO = 0;
                foreach (FBO fbo in fbos)
                {
                    if (fbo.Id == fboID)
                    {
                        break;
                    }
                    indexCurrentFBO++;
                }
                if (indexCurrentFBO - 1 >= 0)
                {
                    fboToReturn = fbos[indexCurrentFBO - 1];
                    return fboToReturn;
                }
                else
                {
                    int i = indexCurrentFBO - 1 + fbos.Count;
                    fboToReturn = fbos[i];
                    return fboToReturn;
                }
               
            }
            return null;
        }
        /// <summary>
        /// Returns the last maxNumberInSlider FBOs, working back from the end: 5 FBOs and 3 slots
        /// give indices 4, 3, 2.
        /// </summary>
        public List<FBO> GoLast(int maxNumberInSlider)
        {
            fbos = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);
            if (fbos.Count > maxNumberInSlider)
            {
                List<FBO> fbosToReturn = new List<FBO>();
                for (int i = 0; i <= maxNumberInSlider - 1; i++)
                {
                    int fboIndex = fbos.Count- 1 - i;
                    fbosToReturn.Add(fbos[fboIndex]);
                }
                return fbosToReturn;
            }
            return null;
        }

        /// <summary>
        /// Only acts when there are more FBOs than slots: it re-renders the slider and reports the
        /// first FBO to the controller without changing selectedFBOIndex.
        /// </summary>
        public void GoFirst(int maxNumberInSlider)
        {
            if(airline == null)
            {
                return;
            }
            fbos = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);
            if (fbos.Count > maxNumberInSlider)
            {
                if (fbos.Count > 0)
                {
                    render(false);
                    _appController.FBOChanged(fbos[0]);
                }
            }
        }

        /// <summary>
        /// Builds the next page of maxNumberInSlider FBOs, starting just after fboID, and returns
        /// it only when the page is full. With ids [10,20,30,40,50] and 3 slots, 10 gives
        /// [20,30,40], while 30 finds only 40 and 50 and so returns null.
        /// </summary>
        public List<FBO> GetRowFBOAfter(int fboID, int maxNumberInSlider)
        {
            fbos = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);
            if (fbos.Count > maxNumberInSlider)
            {
                List<FBO> rowFBOs = new List<FBO>();
                int indexCurrentFBO = 0;
                foreach (FBO fbo in fbos)
                {
                    if (fbo.Id == fboID)
                    {                      
                        break;                     
                    }
                    indexCurrentFBO++;    
                }
                if (indexCurrentFBO + 1 <= fbos.Count - 1)
                {
                    // The loop stops at the first index past the end, so a short page stays short
                    // and fails the count check below.
                    for (int i = 0; i <= maxNumberInSlider - 1; i++)
                    {
                        int fboindex = indexCurrentFBO + 1 + i;
                        if(fboindex <= (fbos.Count - 1)&& fboindex>=0)
                        {
                            rowFBOs.Add(fbos[fboindex]);
                        } else
                        {
                           break;
                        }
                        
                    }             
                    if(rowFBOs.Count == maxNumberInSlider)
                    {
                        return rowFBOs;
                    } else
                    {
                        return null;
                    }
                }
                else
                {

                   int lastQuote = fbos.Count % maxNumberInSlider;
                    if(lastQuote == maxNumberInSlider) //  that means this is last quote
                    {

                        for (int i = 0; i <= maxNumberInSlider - 1; i++)
                        {
                            int fboindex = (indexCurrentFBO + 1 + i) % fbos.Count;
                            if (fboindex <= (fbos.Count - 1) && fboindex >= 0)
                            {
                                rowFBOs.Add(fbos[fboindex]);
                            } else
                            {
                               break;
                            }
                        }
                        return rowFBOs;
                    } else
                    {
                        return null;
                    }
                   
                }
            }
            return null;
        }
        /// <summary>
        /// Previous page: the maxNumberInSlider FBOs before fboID, nearest first. With ids
        /// [10,20,30,40,50] and 3 slots, 50 gives [40,30,20]; 30 would need index -1, so it returns
        /// null. Out-of-range indices are skipped rather than ending the loop.
        /// </summary>
        public List<FBO> GetRowFBOBefore(int fboID, int maxNumberInSlider)
        {
            fbos = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);
            if (fbos.Count > maxNumberInSlider)
            {
                List<FBO> rowFBOs = new List<FBO>();
                int indexCurrentFBO = 0;
                foreach (FBO fbo in fbos)
                {
                    if (fbo.Id == fboID)
                    {
                        break;
                    }
                    indexCurrentFBO++;
                }
                if (indexCurrentFBO -1 >= 0)
                {
                    for (int i = 0; i <= maxNumberInSlider - 1; i++)
                    {
                        int fboindex = indexCurrentFBO - 1- i;
                        if (fboindex <= (fbos.Count - 1) && fboindex >= 0)
                        {
                            rowFBOs.Add(fbos[fboindex]);
                        }   
                    }
                    if (rowFBOs.Count == maxNumberInSlider)
                    {
                        return rowFBOs;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    int lastQuote = fbos.Count % maxNumberInSlider;
                    if (lastQuote == maxNumberInSlider) //  that means this is last quote
                    {
                        for (int i = 0; i <= maxNumberInSlider - 1; i++)
                        {
                            int fboindex = indexCurrentFBO - 1 - i + fbos.Count;
                            if (fboindex <= (fbos.Count - 1) && fboindex >= 0)
                            {
                                rowFBOs.Add(fbos[fboindex]);
                            }
                        }
                        return rowFBOs;
                    }
                    else
                    {
                        return null;
                    }

                }
            }
            return null;
        }
        /// <summary>
        /// Returns the page that begins at fboID itself; on a match the index steps back by one so
        /// the shared "index + 1" start lands on it. With ids [10,20,30,40,50] and 3 slots, 30
        /// gives [30,40,50] and 50 gives just [50], because a short page is still returned here.
        /// </summary>
        public List<FBO> GetSelectedFBOByIdRow(int fboID, int maxNumberInSlider)
        {
            fbos = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);
            if (fbos.Count > maxNumberInSlider)
            {
                List<FBO> rowFBOs = new List<FBO>();
                int indexCurrentFBO = 0;
                foreach (FBO fbo in fbos)
                {
                    if (fbo.Id == fboID)
                    {
                        indexCurrentFBO -= 1;
                        break;
                    }
                    indexCurrentFBO++;
                }
                if (indexCurrentFBO + 1 <= fbos.Count - 1)
                {
                    for (int i = 0; i <= maxNumberInSlider - 1; i++)
                    {
                        int fboindex = indexCurrentFBO + 1 + i;
                        if (fboindex <= (fbos.Count - 1) && fboindex >= 0)
                        {
                            rowFBOs.Add(fbos[fboindex]);
                        }
                        else
                        {
                           break;
                        }

                    }
                   
                    return rowFBOs;
                }
                else
                {
                    // Reached only when no FBO has fboID, since a matched index is at most count -
                    // 2; the page then starts at (count + 1) % count, which is index 1 for 5 FBOs.
                    int lastQuote = fbos.Count % maxNumberInSlider;
                    for (int i = 0; i <= maxNumberInSlider - 1; i++)
                    {
                        int fboindex = (indexCurrentFBO + 1 + i) % fbos.Count;
                        if (fboindex <= (fbos.Count - 1) && fboindex >= 0)
                        {
                            rowFBOs.Add(fbos[fboindex]);
                        }
                        else
                        {
                           break;
                        }
                    }
                    return rowFBOs;
                }
            }
            return null;
        }

        /// <summary>
        /// For a Manager, the crew record is loaded by id and its AI profile by ManagerAiId, and
        /// the tile shows image "m_m_" plus the profile Name with its bonus. For Player it shows
        /// the "pilot" image and no bonus, and other crew types change nothing.
        /// </summary>
        public void SetHubManager(int fboID, ECrewType type, int id)
        {
            if (type == ECrewType.Manager){
                StaffManager manager = new StaffManager(id);
                manager.AiManager = new AiManager(manager.ManagerAiId);
                

                _view.SetManagerImage(fboID, "m_m_"+ manager.AiManager.Name);
                _view.SetManagerBonus(fboID, manager.AiManager);
            }
            if (type == ECrewType.Player)
            {
                
                _view.SetManagerImage(fboID, "pilot");
                _view.SetManagerBonus(fboID, null);
            }
        }

        /// <summary>
        /// Resets the selection to 0, so SelectFBO skips the deselect, selects id 0 in the view and
        /// reports FBO.GetFBO(0). The FBOChanged that follows reports the controller's current FBO,
        /// so that is the last value the controller receives.
        /// </summary>
        public void RefreshFBO()
        {
            firstItemId = 0;
            currentItem = 0;
            render(false);
            selectedFBOIndex = 0;
            SelectFBO(selectedFBOIndex);
            _appController.FBOChanged(_appController.GetCurrentFBO());
        }

        /// <summary>
        /// Deletes the FBO through its own Remove, drops it from the cached list, then reloads the
        /// airline's list from storage; if none are left, the controller resets its hub
        /// information. The local airline and fbos shadow the fields, which keep their earlier
        /// values.
        /// </summary>
        public void RemoveFBO(FBO fbo)
        {
            if (fbo != null)
            {
                fbo.Remove();
                fbos.Remove(fbo);

                Airline airline = Airline.GetPlayerAirline(_appController.GetPlayer().Id);
                if (airline != null)
                {
                    List<FBO> fbos = FBO.getAllFBO(airline.Id, _appController.GetSettings().IsMSFS2024);
                    if (fbos.Count == 0)
                    {
                        _appController.ResetHubInfos();
                    }
                }
            }
           
        }

        public void SetTooltip(System.Windows.Forms.Control elem, string v, ELogType type)
        {
            _appController.SetTooltip(elem, v, type);
        }

        public void ActivateAirlineUI(bool active)
        {
            _view.ActivateAirlineUI(active);
        }

        public void RefreshSlider()
        {
            render(false);
        }

        /// <summary>
        /// Clears the selection without touching the view, so the next SelectFBO sends no deselect.
        /// </summary>
        public void ResetFBOIndex()
        {
            selectedFBOIndex = 0;
        }
    }
}
