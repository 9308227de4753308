/*
 * Kinds of media content, numbered up from Unknown at 0.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums
{
    public enum MultimediaType
    {
        Unknown = 0,
        Text,
        Graphics,
        Audio,
        Video
    }
}
