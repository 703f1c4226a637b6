/*
 * Four stock items declared on one line, values 0–3; Caviar is the default.
 */
namespace Garlario.Core.Enums
{
    public enum EManageAirlineStock { Caviar, Whiskey, Magazines, Mechanical_parts}
}
