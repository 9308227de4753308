/*
 * Describes one menu entry: its text, icon source, target Url and Key.
 */
namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class MenuViewModel
    {
        public string Text { get; set; }
        public string IconSrc { get; set; }
        public string Url { get; set; }
        public string Key { get; set; }
    }
}
