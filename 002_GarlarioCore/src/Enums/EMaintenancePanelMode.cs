/*
 * Three modes: Fuel 0 (the default), Motor 1, Hull 2.
 */
namespace Garlario.Core.Enums
{
    public enum EMaintenancePanelMode
    {
        Fuel,
        Motor,
        Hull
    }
}
