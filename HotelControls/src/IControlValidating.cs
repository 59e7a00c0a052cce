/*
 * A contract for controls that can check their own value on demand.
 */
namespace HotelControls
{
    public interface IControlValidating
    {
        void CheckValue();
    }
}
