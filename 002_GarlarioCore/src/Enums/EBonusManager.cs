/*
 * Five bonus kinds, 0–4; BonusDeluxe is the default zero value.
 */
namespace Garlario.Core.Enums
{
    public enum EBonusManager
    {
        BonusDeluxe,
        BonusFuel,
        BonusRepair,
        BonusMission,
        BonusReward
    }
}
