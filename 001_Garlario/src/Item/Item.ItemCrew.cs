/*
 * Wraps one crew member (an empty placeholder, a player, an AI manager, an AI pilot or a flight
 * attendant) in a row with picture, name, id and crew type. Each constructor finds its picture by
 * resource name. The name is the player's avatar string, or a prefix plus the AI name. The pilot
 * and attendant constructors also record whether the member is assigned to a plane.
 */
using System;
using System.Drawing;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Properties;

namespace Garlario.Item
{
    public class ItemCrew
    {
        public int Id { get; set; }

        public Bitmap CrewImage { get; set; }

        public string CrewName { get; set; }

        public ECrewType Type { get; set; }

        /// <summary>
        /// Holds the staff member's own Id when a plane is assigned and 0 otherwise; only the pilot
        /// and attendant constructors set it, so other crew types keep 0 and HasPlaneAffected
        /// false.
        /// </summary>
        public int crewAffectedid { get; set; }

        public bool HasPlaneAffected { get; set; }

        /// <summary>
        /// Placeholder used where no crew member fills a slot; Id 0 and type Empty.
        /// </summary>
        public ItemCrew()
        {
            CrewImage = new Bitmap(Resources.pilot);
            Type = ECrewType.Empty;
            CrewName ="Empty";
            Id = 0;
        }

        public ItemCrew(Player player)
        {
            CrewImage = (Bitmap)Resources.ResourceManager.GetObject(player.Avatar);
            CrewName = player.Name;
            Id = player.Id;
            Type = ECrewType.Player;
        }

        public ItemCrew(StaffManager staffManager)
        {
            // Overwrites the AiManager on the passed staffManager with one built from ManagerAiId,
            // so this constructor changes its argument; the picture key is "m_m_" plus that
            // manager's name.
            staffManager.AiManager = new AiManager(staffManager.ManagerAiId);
            CrewImage = (Bitmap)Resources.ResourceManager.GetObject("m_m_"+staffManager.AiManager.Name);
            CrewName = staffManager.AiManager.Name;
            Id = staffManager.Id;
            Type = ECrewType.Manager;
        }

        public ItemCrew(StaffPilot sp)
        {
            CrewImage = (Bitmap)Resources.ResourceManager.GetObject("m_p_" + sp.AiPilot.Name);
            CrewName = sp.AiPilot.Name;
            // A pilot counts as assigned if the current plane has a nonzero Id or if
            // CurrentCoPilotPlane is nonzero; both branches store the same values.
            if (sp.GetCurrentPlane().Id != 0)
            {
                HasPlaneAffected = true;
                crewAffectedid = sp.Id;
            }
            else if (sp.CurrentCoPilotPlane != 0)
            {
                HasPlaneAffected = true;
                crewAffectedid = sp.Id;
            }
            else
            {
                HasPlaneAffected = false;
                crewAffectedid = 0;
            }
            Id = sp.Id;
            Type = ECrewType.AiPilot;
        }

        public ItemCrew(StaffFlightAttendant sp)
        {
            CrewImage = (Bitmap)Resources.ResourceManager.GetObject("m_f_" + sp.AiFlightAt.Name);
            CrewName = sp.AiFlightAt.Name;
            // Attendants are checked against their current plane only; there is no co-pilot case.
            if (sp.GetCurrentPlane().Id != 0)
            {
                HasPlaneAffected = true;
                crewAffectedid = sp.Id;
            }
            else
            {
                HasPlaneAffected = false;
                crewAffectedid = 0;
            }
            Id = sp.Id;
            Type = ECrewType.Attendent;
        }
    }



}
