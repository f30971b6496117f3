// Layout constants of FormCustomerGroupDetail.
namespace QuaraZo.NetHirePro.Forms.Admin.Customers.CustomerGroupDetail
{
    public static class Constants
    {
        // Width of a full-size input, as the other detail windows pass it (256).
        public const int ConstMaxTextLength256 = 256;
    }
}
