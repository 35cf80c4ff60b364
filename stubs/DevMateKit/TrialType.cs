// Stand-in for the old licence kit's trial description, handed to the kit as an unmanaged copy.
using System.Runtime.InteropServices;

namespace DevMateKit.DMFramework
{
    [StructLayout(LayoutKind.Sequential)]
    public struct TrialType
    {
        public bool DMTrialTwoWeeks;
    }
}
