/*
 * Eleven finance categories, 0–10; Mission is 0 and the default.
 */
namespace Garlario.Core.Enums
{
    public enum EFinanceType
    {
        Mission,
        Market,
        Fuel,
        Fees,
        Airline,
        Staff,
        Insurance,
        Loan,
        Maintenance,
        Rent,
        Aircraft,
    }
}
