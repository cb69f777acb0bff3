/*
 * Binds an init and deinit entry point of HIPCam_SDK.dll, each returning an int.
 */
using System.Runtime.InteropServices;

namespace SelbeTro
{
    public static class HIPCam_SDK
    {
        [DllImport("HIPCam_SDK.dll")]
        public static extern int HOEM_Cam_Init();
        [DllImport("HIPCam_SDK.dll")]
        public static extern int HOEM_Cam_Deinit();
    }
}
