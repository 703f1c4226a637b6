/*
 * Seven members with lowercase names, values 0–6; bought is the default.
 */
namespace Garlario.Core.Enums
{
    public enum EPlaneSourceType
    {
        bought,
        rented,
        job,
        qualification,
        freelance,
        community,
        shared
    }
}
