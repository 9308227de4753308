/*
 * Lists three input kinds for a custom window: buttons, input, or HTML.
 */
namespace BrilaLio.SelfCheckout.Entities.Models
{
    public enum CustomWindowInputType
    {
        Buttons,
        Input,
        Html
    }
}
