/*
 * Each member carries an explicit number, so reordering members never changes its value. The
 * numbers fall in two blocks: 7760–7774 for the cargo, forklift and worker entries, and 7777–7796
 * for the rest. No member uses 7775 or 7776, and default(EDATA_REQUEST_ID7) is 0, which matches no
 * member.
 */
namespace Garlario.Core.Enums
{
    public enum EDATA_REQUEST_ID7
    {
        REQUEST_WRECK = 7777,
        REQUEST_VEHICULE1 = 7778,
        REQUEST_VEHICULE2 = 7779,
        REQUEST_PEOPLE1 = 7780,
        REQUEST_PEOPLE2 = 7781,
        REQUEST_MOVING1 = 7782,
        REQUEST_MOVING2 = 7783,
        REQUEST_BOAT1 = 7784,
        REQUEST_BOAT2 = 7785,
        REQUEST_LOOT1 = 7786,
        REQUEST_LOOT2 = 7787,
        REQUEST_LOOT3 = 7788,
        REQUEST_LOOT4 = 7789,
        REQUEST_BANNER = 7790,
        REQUEST_SMOKE1 = 7791,
        REQUEST_SMOKE2 = 7792,
        REQUEST_SMOKE3 = 7793,
        REQUEST_SMOKE4 = 7794,
        REQUEST_SMOKE5 = 7795,
        REQUEST_WATER = 7796,
        /// <summary>
        /// This is declared after 7796 but numbered lower; declaration order has no effect on
        /// explicit values.
        /// </summary>
        REQUEST_STANDARDCARGO = 7760,
        REQUEST_URGENTCARGO = 7761,
        REQUEST_FRAGILECARGO = 7762,
        REQUEST_FLAMMABLECARGO = 7763,
        REQUEST_DANGEROUSCARGO = 7764,
        REQUEST_EMPTYCARGO1 = 7765,
        REQUEST_EMPTYCARGO2 = 7766,
        REQUEST_FORKLIFT = 7767,
        REQUEST_WORKER = 7768,
        REQUEST_FORKLIFT2 = 7769,
        REQUEST_WORKER2 = 7770,
        REQUEST_FORKLIFT3 = 7771,
        REQUEST_WORKER3 = 7772,
        REQUEST_FORKLIFT4 = 7773,
        REQUEST_WORKER4 = 7774
    }
}
