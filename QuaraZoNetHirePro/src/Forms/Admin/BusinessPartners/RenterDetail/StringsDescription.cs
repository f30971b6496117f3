/*
 * Declares an internal class with no fields, methods or other members.
 */
namespace QuaraZo.NetHirePro.Forms.Admin.BusinessPartners.RenterDetail
{
    class StringsDescription
    {
    }
}
