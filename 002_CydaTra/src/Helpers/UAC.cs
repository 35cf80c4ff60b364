using System.Security.Principal;

namespace CydaTra.Helpers
{
    /// <summary>
    /// User account control: whether the current user holds the administrator role.
    /// </summary>
    public static class UAC
    {
        public static bool CurrentUserIsAdminRole()
        {
            using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
            {
                return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
            }
        }
    }
}
