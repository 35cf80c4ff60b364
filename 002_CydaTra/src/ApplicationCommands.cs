/*
 * Defines the application's named commands and connects them to one shared action dispatcher. Each
 * public CommandInfo field pairs a command name with an optional key and modifier combination.
 * Initialize takes the owning window, finds those fields by reflection, registers each one with
 * the dispatcher, adds an extra Enter binding for Open and then initializes the bindings. The same
 * call makes the dispatcher the markup default and installs a selector that walks the owner's
 * ICommandRouter tree on each lookup and returns the targets in reverse discovery order, so the
 * root window comes last. Shared gives lazy access to a single instance.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using NORSANEX.CSharp.Windows.Input;

using CydaTra.Helpers;

namespace CydaTra
{
   /// <summary>
   /// Holds one readonly CommandInfo per command. Adding a public instance field of exactly type
   /// CommandInfo is enough to register it, because Initialize discovers the fields by reflection
   /// rather than through a hand-kept list.
   /// </summary>
   public class ApplicationCommands
   {
      #region Fields...

      /// <summary>
      /// The string passed to each constructor becomes info.Name, which is the key the dispatcher
      /// registers. The field name itself is only how code in this class refers to the command.
      /// </summary>
      public readonly CommandInfo MissingCommandAction = new CommandInfo ("MissingCommandAction");
      public readonly CommandInfo PerformDoubleAction = new CommandInfo ("PerformDoubleAction");

      public readonly CommandInfo ShowAboutWindow         = new CommandInfo ("ShowAboutWindow");
      public readonly CommandInfo ShowRegistrationWindow  = new CommandInfo ("ShowRegistrationWindow");
      public readonly CommandInfo ShowPreferencesWindow   = new CommandInfo ("ShowPreferencesWindow");
      public readonly CommandInfo CheckForUpdate          = new CommandInfo ("CheckForUpdate");

      public readonly CommandInfo CloseToolbar   = new CommandInfo ("CloseToolbar");
      public readonly CommandInfo OpenToolbar    = new CommandInfo ("OpenToolbar");
      public readonly CommandInfo ToggleToolbar  = new CommandInfo ("ToggleToolbar");

      public readonly CommandInfo OpenSidebar  = new CommandInfo ("OpenSidebar");
      public readonly CommandInfo CloseSidebar = new CommandInfo ("CloseSidebar");

      public readonly CommandInfo ShowBrowserOptions = new CommandInfo ("ShowBrowserOptions");
      public readonly CommandInfo ShowMediaOptions   = new CommandInfo ("ShowMediaOptions");
      public readonly CommandInfo ShowColumnBrowserOptions = new CommandInfo ("ShowColumnBrowserOptions");

      public readonly CommandInfo ShowAllApps       = new CommandInfo ("ShowAllApps");
      public readonly CommandInfo ShowHiddenFiles   = new CommandInfo ("ShowHiddenFiles");
      public readonly CommandInfo ToggleMediaShowPlayer = new CommandInfo ("ToggleMediaShowPlayer");
      public readonly CommandInfo ResetMediaDefaults     = new CommandInfo ("ResetMediaDefaults");
      public readonly CommandInfo LegacyToggleMediaFilterGenre  = new CommandInfo ("LegagyToggleMediaFilterGenre");
      public readonly CommandInfo LegacyToggleMediaFilterArtist = new CommandInfo ("LegagyToggleMediaFilterArtist");
      public readonly CommandInfo LegacyToggleMediaFilterAlbum  = new CommandInfo ("LegagyToggleMediaFilterAlbum");
      public readonly CommandInfo ToggleMediaColumnVisibility = new CommandInfo ("ToggleMediaColumnVisibility");
      public readonly CommandInfo ToggleMediaColumnBrowserVisibility = new CommandInfo ("ToggleMediaColumnBrowserVisibility");

      public readonly CommandInfo InvertAppearance = new CommandInfo ("InvertAppearance", Key.I, ModifierKeys.Control | ModifierKeys.Shift);

      public readonly CommandInfo ShowBuyScreen               = new CommandInfo ("ShowBuyScreen");
      public readonly CommandInfo ShowWelcomeScreen           = new CommandInfo ("ShowWelcomeScreen");
      public readonly CommandInfo EnterLicenseCode            = new CommandInfo ("EnterLicenseCode");
      public readonly CommandInfo ActivateWithALicenseFile    = new CommandInfo ("ActivateWithALicenseFile");
      public readonly CommandInfo ViewLicense                 = new CommandInfo ("ViewLicense");

      public readonly CommandInfo ViewMyPlan                  = new CommandInfo ("ViewMyPlan");
      public readonly CommandInfo ManagePlan                  = new CommandInfo ("ManagePlan");
      public readonly CommandInfo UpdatePaymentMethod         = new CommandInfo ("UpdatePaymentMethod");
      public readonly CommandInfo CancelSubscription          = new CommandInfo ("CancelSubscription");
      public readonly CommandInfo ViewMyAccount               = new CommandInfo ("ViewMyAccount");
      public readonly CommandInfo OpenRetrieveActivationPage  = new CommandInfo ("OpenRetrieveActivationPage");

      public readonly CommandInfo Unregister                  = new CommandInfo ("Unregister");

      public readonly CommandInfo OpenMini                           = new CommandInfo ("OpenMini");

      public readonly CommandInfo OpeniMazingHEICConverter           = new CommandInfo ("OpeniMazingHEICConverter");

      public readonly CommandInfo OpeniMazingProfileEditor           = new CommandInfo ("OpeniMazingProfileEditor");

      /// <summary>
      /// Ctrl+R for refreshing. The context-menu variant further down is a separate command built
      /// from a name alone and has no shortcut of its own.
      /// </summary>
      public readonly CommandInfo RefreshContentData       = new CommandInfo ("RefreshContentData", Key.R, ModifierKeys.Control);

      /// <summary>
      /// Copy, CopyToComputer and CopyToDevice all use the C key and are told apart only by their
      /// modifiers: Ctrl, Ctrl+Shift and Ctrl+Alt+Shift. Changing one of these modifier sets can
      /// make two commands claim the same chord.
      /// </summary>
      public readonly CommandInfo CopyToComputer = new CommandInfo ("CopyToComputer", Key.C, ModifierKeys.Control | ModifierKeys.Shift);
      public readonly CommandInfo CopyToDevice   = new CommandInfo ("CopyToDevice", Key.C, ModifierKeys.Alt | ModifierKeys.Control | ModifierKeys.Shift);

      /// <summary>
      /// Besides Ctrl+O, Open also receives a plain Enter binding, which Initialize adds separately
      /// after the field loop.
      /// </summary>
      public readonly CommandInfo Open           = new CommandInfo ("Open", Key.O, ModifierKeys.Control);
      public readonly CommandInfo OpenWith       = new CommandInfo ("OpenWith");
      public readonly CommandInfo QuickLook      = new CommandInfo ("QuickLook");
      /// <summary>
      /// An explicit ModifierKeys.None with a real key sends the command through the key-only
      /// branch in Initialize, so F2 alone triggers it.
      /// </summary>
      public readonly CommandInfo Rename         = new CommandInfo ("Rename", Key.F2, ModifierKeys.None);
      public readonly CommandInfo DeleteSelectedItems = new CommandInfo ("DeleteSelectedItems", Key.Delete, ModifierKeys.None);

      public readonly CommandInfo NewFolder      = new CommandInfo ("NewFolder", Key.N, ModifierKeys.Control | ModifierKeys.Shift);

      public readonly CommandInfo NewShortcut    = new CommandInfo ("NewShortcut");

      public readonly CommandInfo GetInfo        = new CommandInfo ("GetInfo", Key.I, ModifierKeys.Control);

      public readonly CommandInfo Undo           = new CommandInfo ("Undo", Key.Z, ModifierKeys.Control);
      public readonly CommandInfo Redo           = new CommandInfo ("Redo", Key.Y, ModifierKeys.Control);
      public readonly CommandInfo Copy           = new CommandInfo ("Copy", Key.C, ModifierKeys.Control);
      public readonly CommandInfo Paste          = new CommandInfo ("Paste", Key.V, ModifierKeys.Control);
      public readonly CommandInfo SelectAll      = new CommandInfo ("SelectAll", Key.A, ModifierKeys.Control);

      public readonly CommandInfo ShowGuidedTour = new CommandInfo ("ShowGuidedTour");
      public readonly CommandInfo ShowPairingInfoNote = new CommandInfo ("ShowPairingInfoNote");
      public readonly CommandInfo ForgetDevice = new CommandInfo ("ForgetDevice");
      public readonly CommandInfo RemoveDeviceFromCache = new CommandInfo ("RemoveDeviceFromCache");
      public readonly CommandInfo ObliterateDevice = new CommandInfo ("ObliterateDevice");

      public readonly CommandInfo ChangeDeviceName = new CommandInfo ("ChangeDeviceName");
      public readonly CommandInfo ExportDeviceInfos = new CommandInfo ("ExportDeviceInfos");
      public readonly CommandInfo ShowDeviceSupportCoverage = new CommandInfo ("ShowDeviceSupportCoverage");

      public readonly CommandInfo BackupDevice = new CommandInfo ("BackupDevice");
      public readonly CommandInfo RestoreDevice = new CommandInfo ("RestoreDevice");
      public readonly CommandInfo CloneDevice = new CommandInfo ("CloneDevice");

      public readonly CommandInfo DetachBackup = new CommandInfo ("DetachBackup");
      public readonly CommandInfo DeleteAllBackupArchives = new CommandInfo ("DeleteAllBackupArchives");
      public readonly CommandInfo DeleteBackup = new CommandInfo ("DeleteBackup");
      public readonly CommandInfo ChangeBackupPassword = new CommandInfo ("ChangeBackupPassword");

      public readonly CommandInfo ShutdownDevice = new CommandInfo ("ShutdownDevice");
      public readonly CommandInfo RestartDevice = new CommandInfo ("RestartDevice");
      public readonly CommandInfo SleepDevice = new CommandInfo ("SleepDevice");

      public readonly CommandInfo ExportDeviceRawData = new CommandInfo ("ExportDeviceRawData");

      public readonly CommandInfo RepairBackup = new CommandInfo ("RepairBackup");
      public readonly CommandInfo LockBackup = new CommandInfo ("LockBackup");
      public readonly CommandInfo UnlockBackup = new CommandInfo ("UnlockBackup");
      public readonly CommandInfo SwitchToConnectedDevice = new CommandInfo ("SwitchToConnectedDevice");
      public readonly CommandInfo CreateEditableBackup = new CommandInfo ("CreateEditableBackup");

      public readonly CommandInfo ExportBackupAsiMazingFile = new CommandInfo ("ExportBackupAsiMazingFile");
      public readonly CommandInfo ExportBackupAsFolder = new CommandInfo ("ExportBackupAsFolder");
      public readonly CommandInfo ExportBackupAndArchives = new CommandInfo ("ExportBackupAndArchives");

      public readonly CommandInfo RevealBackupInFinder = new CommandInfo ("RevealBackupInFinder");

      public readonly CommandInfo ShowDeviceConsole = new CommandInfo ("ShowDeviceConsole");

      public readonly CommandInfo ShowDeviceOptions = new CommandInfo ("ShowDeviceOptions");

      public readonly CommandInfo EnterDeviceInRecoveryMode = new CommandInfo ("EnterDeviceInRecoveryMode");

      public readonly CommandInfo ShowQuickTransfer = new CommandInfo ("ShowQuickTransfer");

      public readonly CommandInfo ExportAllData = new CommandInfo ("ExportAllData");

      public readonly CommandInfo ShowSuperviseWizard = new CommandInfo ("ShowSuperviseWizard");

      public readonly CommandInfo GoBack = new CommandInfo ("GoBack");
      public readonly CommandInfo GoForward = new CommandInfo ("GoForward");
      public readonly CommandInfo SwitchStorageView = new CommandInfo ("SwitchStorageView");
      public readonly CommandInfo ShowPath = new CommandInfo ("ShowPath");
      public readonly CommandInfo ShowActions = new CommandInfo ("ShowActions");

      /// <summary>
      /// F1 with no modifiers. It registers the same way as Rename and DeleteSelectedItems.
      /// </summary>
      public readonly CommandInfo ShowHelp = new CommandInfo ("ShowHelp", Key.F1, ModifierKeys.None);
      public readonly CommandInfo ShowFeedbackWindow = new CommandInfo ("ShowFeedbackWindow");

      public readonly CommandInfo SocialVisitReddit = new CommandInfo ("SocialVisitReddit");
      public readonly CommandInfo SocialVisitTwitter = new CommandInfo ("SocialVisitTwitter");
      public readonly CommandInfo SocialVisitYoutube = new CommandInfo ("SocialVisitYoutube");
      public readonly CommandInfo SocialVisitMastodon = new CommandInfo ("SocialVisitMastodon");

      public readonly CommandInfo MediaCopyToFolder   = new CommandInfo ("MediaCopyToFolder");
      public readonly CommandInfo MediaCopyToiTunes   = new CommandInfo ("MediaCopyToiTunes");

      public readonly CommandInfo Print               = new CommandInfo ("Print");

      public readonly CommandInfo ExportAsPDF         = new CommandInfo ("ExportAsPDF");
      public readonly CommandInfo ExportAsXLS         = new CommandInfo ("ExportAsXLS");
      public readonly CommandInfo ExportAsCSV         = new CommandInfo ("ExportAsCSV");
      public readonly CommandInfo ExportAsTXT         = new CommandInfo ("ExportAsTXT");
      public readonly CommandInfo ExportAsVCard       = new CommandInfo ("ExportAsVCard");
      public readonly CommandInfo ExportAttachments   = new CommandInfo ("ExportAttachments");
      public readonly CommandInfo CopyToContactDesktopApp = new CommandInfo ("CopyToContactDesktopApp");

      public readonly CommandInfo RenameShortcut      = new CommandInfo ("RenameShortcut");
      public readonly CommandInfo DeleteShortcut      = new CommandInfo ("DeleteShortcut");

      /// <summary>
      /// The context-menu, sidebar and sessions-menu entries are built from a name alone. They
      /// register under their own names, separate from the toolbar commands they mirror.
      /// </summary>
      public readonly CommandInfo ContextMenuRefreshContentData = new CommandInfo ("ContextMenuRefreshContentData");
      public readonly CommandInfo ContextMenuOpen              = new CommandInfo ("ContextMenuOpen");
      public readonly CommandInfo ContextMenuOpenWith          = new CommandInfo ("ContextMenuOpenWith");
      public readonly CommandInfo ContextMenuCopyToComputer    = new CommandInfo ("ContextMenuCopyToComputer");
      public readonly CommandInfo ContextMenuCopyToDevice      = new CommandInfo ("ContextMenuCopyToDevice");
      public readonly CommandInfo ContextMenuInstallApp        = new CommandInfo ("ContextMenuInstallApp");
      public readonly CommandInfo ContextMenuExtractApp        = new CommandInfo ("ContextMenuExtractApp");
      public readonly CommandInfo ContextMenuUninstallApp      = new CommandInfo ("ContextMenuUninstallApp");
      public readonly CommandInfo ContextMenuMediaCopyToFolder = new CommandInfo ("ContextMenuMediaCopyToFolder");
      public readonly CommandInfo ContextMenuMediaCopyToiTunes = new CommandInfo ("ContextMenuMediaCopyToiTunes");
      public readonly CommandInfo ContextMenuPrint             = new CommandInfo ("ContextMenuPrint");
      public readonly CommandInfo ContextMenuExportAsPDF       = new CommandInfo ("ContextMenuExportAsPDF");
      public readonly CommandInfo ContextMenuExportAsCSV       = new CommandInfo ("ContextMenuExportAsCSV");
      public readonly CommandInfo ContextMenuExportAsXLS       = new CommandInfo ("ContextMenuExportAsXLS");
      public readonly CommandInfo ContextMenuExportAsTXT       = new CommandInfo ("ContextMenuExportAsTXT");
      public readonly CommandInfo ContextMenuExportAsVCard     = new CommandInfo ("ContextMenuExportAsVCard");
      public readonly CommandInfo ContextMenuExportAttachments = new CommandInfo ("ContextMenuExportAttachments");
      public readonly CommandInfo ContextMenuCopyToContactDesktopApp = new CommandInfo ("ContextMenuCopyToContactDesktopApp");
      public readonly CommandInfo ContextMenuMediaPlay         = new CommandInfo ("ContextMenuMediaPlay");
      public readonly CommandInfo ContextMenuMediaShowAlbum    = new CommandInfo ("ContextMenuMediaShowAlbum");

      public readonly CommandInfo SidebarMediaCopyToFolder   = new CommandInfo ("SidebarMediaCopyToFolder");
      public readonly CommandInfo SidebarMediaCopyToiTunes   = new CommandInfo ("SidebarMediaCopyToiTunes");
      public readonly CommandInfo SidebarContextMenuCopyToComputer = new CommandInfo ("SidebarContextMenuCopyToComputer");
      public readonly CommandInfo SidebarContextMenuCopyToDevice = new CommandInfo ("SidebarContextMenuCopyToDevice");
      public readonly CommandInfo SidebarContextMenuRename = new CommandInfo ("SidebarContextMenuRename");
      public readonly CommandInfo SidebarContextMenuNewAlbum = new CommandInfo ("SidebarContextMenuNewAlbum");
      public readonly CommandInfo SidebarContextMenuDelete = new CommandInfo ("SidebarContextMenuDelete");

      public readonly CommandInfo SessionsMenuCopyToComputer   = new CommandInfo ("SessionsMenuCopyToComputer");
      public readonly CommandInfo SessionsMenuPrint            = new CommandInfo ("SessionsMenuPrint");
      public readonly CommandInfo SessionsMenuExportAsPDF      = new CommandInfo ("SessionsMenuExportAsPDF");
      public readonly CommandInfo SessionsMenuExportAsXLS      = new CommandInfo ("SessionsMenuExportAsXLS");
      public readonly CommandInfo SessionsMenuExportAsCSV      = new CommandInfo ("SessionsMenuExportAsCSV");
      public readonly CommandInfo SessionsMenuExportAsTXT      = new CommandInfo ("SessionsMenuExportAsTXT");
      public readonly CommandInfo SessionsMenuExportAttachments = new CommandInfo ("SessionsMenuExportAttachments");
      public readonly CommandInfo ToolbarViewShowMore = new CommandInfo ("ToolbarViewShowMore");

      public readonly CommandInfo ShowManageAppsWizard = new CommandInfo ("ShowManageAppsWizard");
      public readonly CommandInfo ShowDetectSpywareWizard = new CommandInfo ("ShowDetectSpywareWizard");

      public readonly CommandInfo InstallApp          = new CommandInfo ("InstallApp");
      public readonly CommandInfo UninstallApp        = new CommandInfo ("UninstallApp");
      public readonly CommandInfo ExtractApp          = new CommandInfo ("ExtractApp");

      public readonly CommandInfo LoadBackupFile      = new CommandInfo ("LoadBackupFile");

      public readonly CommandInfo RestoreBackupToDevices = new CommandInfo ("RestoreBackupToDevices");

      public readonly CommandInfo PlaylistCreate      = new CommandInfo ("PlaylistCreate");
      public readonly CommandInfo PlaylistRename      = new CommandInfo ("PlaylistRename");
      public readonly CommandInfo PlaylistDelete      = new CommandInfo ("PlaylistDelete");

      public readonly CommandInfo InstallFromLibrary  = new CommandInfo ("InstallFromLibrary");

      public readonly CommandInfo SearchableDataset   = new CommandInfo ("SearchableDataset");

      /// <summary>
      /// Alt+F4 takes the key-and-modifier branch in Initialize, because both Key and Modifiers are
      /// set.
      /// </summary>
      public readonly CommandInfo QuitIMazing         = new CommandInfo ("QuitIMazing", Key.F4, ModifierKeys.Alt);

      /// <summary>
      /// The dispatcher belongs to this instance. Initialize sets its owner, registers every
      /// command with it and installs it as the markup ActionCommand default. Shared is what makes
      /// it effectively application-wide.
      /// </summary>
      public readonly ActionCommandDispatcher Dispatcher = new ActionCommandDispatcher ();
      #endregion

      #region Type Lifecycle...

      /// <summary>
      /// The first read of Shared runs the Lazy factory. Later reads return the same object. Lazy's
      /// default mode also keeps two threads racing on first access from creating two instances.
      /// </summary>
      public static ApplicationCommands Shared => Instance.Value;

      private static readonly Lazy<ApplicationCommands> Instance = new Lazy<ApplicationCommands>(()=> new ApplicationCommands());

      /// <summary>
      /// Call this once the owner window exists. The owner is captured both as the dispatcher's
      /// owner and as the root of every target lookup.
      /// </summary>
      public void Initialize(Window owner)
      {
          // If the dispatcher already reports initialized bindings, the call returns before
          // touching the owner, the selector or the commands. A later call with a different window
          // therefore has no effect.
          if (Dispatcher.BindingsInitialized)
              return;

          Dispatcher.SetOwner(owner);

          // Assigning a static default means markup-declared action commands resolve through this
          // dispatcher without naming it.
          NORSANEX.Markups.ActionCommand.DefaultDispatcher = Dispatcher;

          // The lambda ignores the command it is given and rebuilds the target list from the owner
          // on every lookup. Targets that a router exposes after Initialize are therefore still
          // found.
          Dispatcher.ActionLookupTargetsSelector = command=> GetCommandTargets(owner).ToArray();

          // Only public instance fields are scanned. The Dispatcher field is public too, but the
          // type test below filters it out.
          foreach (var field in typeof(ApplicationCommands).GetFields(BindingFlags.Instance | BindingFlags.Public))
          {
              // This is an exact type comparison, so a field declared as a subclass of CommandInfo
              // would not be registered.
              if (field.FieldType == typeof(CommandInfo))
              {
                  // The pattern match also skips a field whose value is null.
                  if (field.GetValue(this) is CommandInfo info)
                  {
                      if (info.Key != Key.None && info.Modifiers != ModifierKeys.None)
                          Dispatcher.AddCommand(info.Name, info.Key, info.Modifiers);
                      else if (info.Key != Key.None)
                          Dispatcher.AddCommand(info.Name, info.Key, ModifierKeys.None);
                      else
                          Dispatcher.AddCommand(info.Name, Key.None, ModifierKeys.None);
                  }
              }
          }

          // This runs after the loop, where Open has already been added under its name. It gives
          // Open Enter as a second key alongside Ctrl+O before the bindings are initialized.
          Dispatcher.AddCommandKeyBinding (Open.Name, Key.Return, ModifierKeys.None);

          // This comes last so that every command and the extra Enter binding are registered
          // before the dispatcher builds its bindings.
          Dispatcher.InitializeBindings ();
      }

      /// <summary>
      /// The search order is flipped so the most deeply nested and last-found targets come first
      /// and the root comes last. For example, if window W routes to A and B, and A routes to C,
      /// the lookup yields W, A, C, B, and this returns B, C, A, W.
      /// </summary>
      private System.Collections.Generic.List<object> GetCommandTargets(object root)
      {
          var list = LookupCommandTargets(root);
          list.Reverse();
          return list;
      }

      /// <summary>
      /// This is a depth-first walk that puts each node before its children. Every call starts a
      /// new list holding its own root and then appends each child's full sub-list in the order the
      /// router yields them.
      /// </summary>
      private System.Collections.Generic.List<object> LookupCommandTargets(object root)
      {
          var targets = new System.Collections.Generic.List<object>
          {
              root
          };

          // A root that is not an ICommandRouter is a leaf. Only the root itself is returned.
          if(!(root is ICommandRouter router))
              return targets;

          foreach(var target in router.CommandTargets)
          {
              // The "is object" test passes only non-null targets, so null entries in
              // CommandTargets are skipped rather than recursed into.
              if(target is object t)
                  targets.AddRange(LookupCommandTargets(t));
          }

          return targets;
      }
      #endregion
   }
}
