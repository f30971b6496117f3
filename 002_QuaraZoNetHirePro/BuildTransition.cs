// Transitional: FormMain.45.cs declares these; this file goes when FormMain comes into the build.
namespace QuaraZo.NetHirePro
{
    public partial class FormMain
    {
        public static bool UseDebugTimeOut = false;
        public static bool UseWebServiceCompression = true;
    }
}
