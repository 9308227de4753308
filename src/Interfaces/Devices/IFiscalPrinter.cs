/*
 * IFiscalPrinter extends IBaseDevice without adding any members.
 */
namespace BrilaLio.SelfCheckout.Entities.Interfaces.Devices
{
    public interface IFiscalPrinter : IBaseDevice
    {
    }
}
