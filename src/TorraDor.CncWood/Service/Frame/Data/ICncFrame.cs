/*
 * Declares an empty interface, so implementing it requires no members.
 */
namespace TorraDor.CncWood.Service.Frame.Data
{
    public interface ICncFrame
    {
    }
}
