/*
 * Voice choice: Female is 0 and the default, Male is 1.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums
{
    public enum VoiceGender
    {
        Female,
        Male
    }
}
