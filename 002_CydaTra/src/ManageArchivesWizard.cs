/*
 * A wizard window titled with the localized manage-archives action, whose single page is the
 * archive list for the given device.
 */
using NORSANEX;
using ValueTransformers;
using ViewKit;
using Functional;
using System.Windows;
using BetterDP;
using CydaTra.Wizards;

namespace CydaTra
{
    public class ManageArchivesWizard : WizardWindowController
    {
        public ManageArchivesWizard(DeviceItem device) : base(L10N.Localize("ManageBackupArchives_UserAction"), device.Device)
        {
            AddController(new ManageArchivesViewController(device));
        }
    }
}
