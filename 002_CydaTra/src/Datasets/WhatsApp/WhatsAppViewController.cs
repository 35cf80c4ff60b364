/*
 * Two-pane chat dataset view that lists sessions and shows the messages of the selected session.
 * Init, called from both constructors, sets the export labels, calls the virtual
 * InitWhatsAppVersion for the dataset-specific title and manager, installs the media handler and
 * subscribes to settings changes. Filtering has layers: FilterSessions sets a CollectionView
 * predicate that hides archived sessions, applies the session text search and keeps a session only
 * if its messages pass the shared Filter. FilterMessages runs the same Filter on the selected
 * session, then drops hidden items and date headers that have no message after them. _ProcessMedia
 * resolves media files or link previews and posts the results to the display items through the
 * dispatcher, and a template selector picks the bubble layout for each message kind.
 */
using BetterDP;
using NORSANEX;
using CydaTra.UICustom.DateRangePicker;
using Functional;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System;
using ViewKit;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using PdfSharp.Drawing.BarCodes;
using System.Windows;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters;

namespace CydaTra.Datasets.WhatsApp
{
    public partial class WhatsAppViewController : MessagesViewController<WhatsAppMessageDisplayItem, WhatsAppSession, WhatsAppBaseManager>
    {

        public WhatsAppViewController(Device device): base(iOSDataset.iOSDatasetForDataset(iOSDataset.Dataset.WhatsApp), device)
        {
            // Default constructor for the standard dataset.
            Init();
        }

        /// <summary>
        /// Lets subclasses such as WhatsAppSMBViewController supply their own dataset, while Init
        /// still runs and dispatches InitWhatsAppVersion to the subclass override.
        /// </summary>
        public WhatsAppViewController(iOSDataset dataset, Device device): base(dataset, device)
        {
            Init();
        }

        private void Init()
        {
            this.InitializeProperties();
            InitializeComponent();
            ExportFilenameLabel = L10N.Localize("WhatsApp(App)_Label");
            ExportMultipleSessionLabel = "MultipleChatsSession_Label";
            // A virtual call during construction, so an override runs before the derived
            // constructor body.
            InitWhatsAppVersion();
            // The handler returns true for every message. It fills in cache paths, error text or
            // link preview fields, and it sets IsMediaLoaded only for the media and Url kinds.
            MessagesListView.MediaHandler = new MessagesMediaHandler<WhatsAppMessageDisplayItem>(_ProcessMedia);

            // The default settings object raises this event for every setting, so SettingChanged
            // has to branch on the property name.
            Properties.Settings.Default.PropertyChanged += SettingChanged;
        }

        protected virtual void InitWhatsAppVersion()
        {
            Title = L10N.Localize("WhatsApp(App)_Label");
            LoadViewController.Title = Title;
            LoadViewController.Icon = ViewKit.Image.ImageNamed("DatasetWhatsup");
            DragIconName = "SidebarWhatsAppIcon";
            SearchPlaceholder = L10N.Localize("SearchPlaceholderWhatsApp_Label");

            // Manager is null when the device is not an iOSDevice, and _ProcessMedia then has no
            // manager to extract media.
            Manager = (Device as iOSDevice)?.whatsAppManager();
        }

        /// <summary>
        /// Returns the list of `messages` filtered according to the current filtering criteria
        /// </summary>
        /// <param name="messages">The list of messages to filter</param>
        /// <param name="includeDateHeaders">Whether the DateHeaders should also be considered as part of the filter or not. Should be set to false when Filtering "sessions", and to true when filtering "messages"</param>
        private List<WhatsAppMessageDisplayItem> Filter(List<WhatsAppMessageDisplayItem> messages, bool includeDateHeaders)
        {
            var filteredMessages = messages;
            var hideAttachments = GetIsHideAttachments();
            var onlyShowSharedLocations = GetIsOnlyShowAttachments();

            // The date range includes both ends and also applies to date headers, so a header
            // outside the range is removed whatever includeDateHeaders says.
            filteredMessages = filteredMessages.Filter((item) => {
                return (item.MessageDate >= _dateFilterFrom) && (item.MessageDate <= _dateFilterTo);
            });

            // Search string
            var searchString = SearchString?.Trim().ToLower();
            // After Trim, a search made only of whitespace becomes empty and this step is skipped.
            if ((searchString != null) && (searchString != ""))
            {
                filteredMessages = filteredMessages.Filter((item) => {
                    // When includeDateHeaders is true, headers pass the search so that
                    // FilterMessages can later remove the ones left with no messages.
                    return item.Item.FullTextSearchIndex.Contains(searchString) || (includeDateHeaders && item.IsDateHeader);
                });
            }

            // Attachments
            if (onlyShowSharedLocations)
            {
                // This branch comes first, so if both attachment settings were on, only-show wins
                // over hide.
                filteredMessages = filteredMessages.Filter((item) => {
                    return (item.Item.IsKindExportableAttachment() || (includeDateHeaders && item.IsDateHeader) );
                });
            }
            else if (hideAttachments)
            {
                // Keeps only messages that are not exportable attachments, along with date headers
                // when they are included.
                filteredMessages = filteredMessages.Filter((item) => {
                    return (item.Item.IsKindExportableAttachment() == false) || (includeDateHeaders && item.IsDateHeader);
                });
            }

            return filteredMessages;
        }

        protected override void FilterSessions()
        {
            // The value is read once and captured by the predicate below, so a later change has no
            // effect until FilterSessions builds a new predicate.
            var hideArchivedSessions = Properties.Settings.Default.whatsAppHideArchived;

            // Sessions String
            var searchForSessionString = _sessionsFilter?.Text?.Trim().ToLower();
            // An empty session search is set to null so that the predicate skips the text check.
            if ((searchForSessionString != null) && (searchForSessionString == ""))
            {
                searchForSessionString = null;
            }

            // The predicate runs for each item whenever the view refreshes. Its last step calls
            // Filter with includeDateHeaders false, so once a search or attachment filter is
            // active, date headers alone cannot keep a session visible.
            CollectionView.Filter = (o) =>
            {
                // Objects that are not sessions are always hidden.
                var session = o as WhatsAppSession;
                if (session == null)
                {
                    return false;
                }

                if (hideArchivedSessions && session.IsArchived)
                {
                    return false;
                }

                // Sessions string
                if (searchForSessionString != null)
                {
                    if (!session.FullTextSearchIndex.Contains(searchForSessionString))
                    {
                        return false;
                    }
                }

                // Filter chat session with messages having a date within dateFrom-dateTo range
                return Filter(session.Messages, false).Count() > 0;
            };
        }

        protected override void FilterMessages()
        {
            // With no selected session the method returns early and leaves FilteredMessageItems as
            // it was.
            var session = SessionsListView.SelectedItem as WhatsAppSession;
            if(session == null) return;

            var messageItems = Filter(session.Messages, true);

            // When times are not shown for every message, items marked IsHidden are removed.
            if(GetIsShowTimesForAllMessages() == false)
            {
                messageItems = messageItems.Filter((item) => { return !item.Item.IsHidden; });
            }

            // A date header survives only if the next item in list order exists and is not a
            // header. For example [H1, H2, m1, H3] becomes [H2, m1]: H1 is followed by another
            // header, and H3 has nothing after it.
            messageItems = messageItems.Where((item, index) => !item.IsDateHeader || ((index + 1 < messageItems.Count) && (!messageItems[index + 1].IsDateHeader))).ToList();

            // The bound collection is cleared and refilled in place, and a refresh then re-applies
            // the view's sorting.
            FilteredMessageItems.Clear();
            messageItems.Map((item) => { return FilteredMessageItems.Add(item); });
            MessagesCollectionView.Refresh();
        }

        /// <summary>
        /// WhatsAppSMBViewController does not override these getters, so both datasets read and
        /// write the same settings.
        /// </summary>
        protected override bool GetIsShowContactDetails() => Properties.Settings.Default.whatsAppShowContactDetails;
        protected override bool GetIsHideAttachments() => Properties.Settings.Default.whatsAppHideAttachments;
        protected override bool GetIsOnlyShowAttachments() => Properties.Settings.Default.whatsAppOnlyShowAttachments;
        protected override bool GetIsShowOriginalMessagesOfReplies() => Properties.Settings.Default.whatsAppShowOriginalMessagesOfReplies;
        protected override bool GetIsShowTimesForAllMessages() => Properties.Settings.Default.whatsAppShowTimesForAllMessages;

        void SettingChanged(object sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName == "whatsAppShowContactDetails")
            {
                // Acts only when exactly one session is selected. If SessionsListView is null, the
                // ?. gives null, which is not equal to 1, so the method returns.
                if(SessionsListView?.SelectedItems.Count != 1) return;
                if(!(SessionsListView.SelectedItem is WhatsAppSession s)) return;
                UpdateContactDetails(s, Properties.Settings.Default.whatsAppShowContactDetails);
            }
            else if(e.PropertyName == "whatsAppShowTimesForAllMessages")
            {
                // Changes to the show-times setting are handed entirely to _ShowTimesChanged.
                _ShowTimesChanged();
        }
            else if(e.PropertyName == "whatsAppShowOriginalMessagesOfReplies")
            {
                if(SessionsListView?.SelectedItems.Count != 1) return;
                if(!(SessionsListView.SelectedItem is WhatsAppSession s)) return;
                // Rebuilds the display text for the current session, then calls
                // SearchTextDidChange, the same call the filter settings use.
                UpdateDisplay(s);
                SearchTextDidChange();
            }
            else if(e.PropertyName == "whatsAppHideAttachments")
            {
                //should behave like a radio button, but it is not the case on Windows WPF:
                if(Properties.Settings.Default.whatsAppHideAttachments && Properties.Settings.Default.whatsAppOnlyShowAttachments)
                {
                    // Clearing the other flag raises PropertyChanged again and re-enters this
                    // handler. There the inner check fails, so SearchTextDidChange can run twice
                    // for one click.
                    Properties.Settings.Default.whatsAppOnlyShowAttachments = false;
                }
                SearchTextDidChange();
            }
            else if(e.PropertyName == "whatsAppOnlyShowAttachments")
            {
                //should behave like a radio button, but it is not the case on Windows WPF:
                if(Properties.Settings.Default.whatsAppOnlyShowAttachments && Properties.Settings.Default.whatsAppHideAttachments)
                {
                    // Same mutual exclusion as above, in the other direction.
                    Properties.Settings.Default.whatsAppHideAttachments = false;
                }
                SearchTextDidChange();
            }
            else if(e.PropertyName == "whatsAppHideArchived")
            {
                // Archived sessions are hidden only inside FilterSessions, so this setting only
                // needs the search to run again.
                SearchTextDidChange();
            }
        }

        // ViewController Media Management

        bool _ProcessMedia(WhatsAppMessageDisplayItem mediaMessage)
        {
            var extracted = false;
            // Image, video, captioned, animated image and sticker messages go through file
            // extraction.
            if((mediaMessage.Item.kind() == NORSANEX.MessageBase.Kind.Image) || (mediaMessage.Item.kind() == NORSANEX.MessageBase.Kind.Video) || (mediaMessage.Item.kind() == NORSANEX.MessageBase.Kind.ImageWithCaption) || (mediaMessage.Item.kind() == NORSANEX.MessageBase.Kind.VideoWithCaption) || (mediaMessage.Item.kind() == NORSANEX.MessageBase.Kind.AnimatedImage) || (mediaMessage.Item.kind() == NORSANEX.MessageBase.Kind.Sticker))
            {
                var isCached = false;
                WhatsAppBaseManager manager = null;
                // Manager is read synchronously through the application dispatcher rather than
                // directly.
                System.Windows.Application.Current.Dispatcher.Invoke(delegate { manager = Manager; });
                if((mediaMessage.Item.kind() == NORSANEX.MessageBase.Kind.Sticker) || (mediaMessage.Item.kind() == NORSANEX.MessageBase.Kind.AnimatedImage))
                {
                    //these kind of media should not directly be extracted from the backup, since metadata is missing for animated images and for stickers.
                    mediaMessage.Item.MediaCachePath = manager?.extractMedia(mediaMessage.Item.MediaThumbBackupPath, ref isCached) ?? "";
                }
                else
                {
                    // With no manager the cache path becomes empty and isCached stays false, so
                    // the error branch below runs.
                    mediaMessage.Item.MediaCachePath = manager?.extractMedia(mediaMessage.Item.MediaBackupPath, ref isCached) ?? "";
                }
                // isCached is set by extractMedia through its ref parameter.
                if (isCached)
                {
                    // Bound display properties are updated with BeginInvoke on the dispatcher,
                    // which does not wait for the update to finish.
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        mediaMessage.MediaCachePath = mediaMessage.Item.MediaCachePath;
                        mediaMessage.IsMediaLoaded = true;
                    }));
                }
                else
                {
                    // The missing-media label is built before the UI update is queued, and
                    // IsMediaLoaded is still set to true.
                    var errorText = MessagingDatasetManager.buildLabelForMissingMedia(new MessageBase_SafePointer(mediaMessage.Item));
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        mediaMessage.ErrorText = errorText;
                        mediaMessage.IsMediaLoaded = true;
                    }));
                }
            }
            else if(mediaMessage.Item.kind() == NORSANEX.MessageBase.Kind.Url)
            {
                var webData = new SafariBookmark();
                // Tries the cached link preview first and downloads only when the cache lookup
                // fails.
                var isSuccess = NORSANEXToolKit.loadReadingListFromCache(mediaMessage.Item.Url, webData);
                if(!isSuccess)
                {
                    isSuccess = NORSANEXToolKit.downloadReadingListData(mediaMessage.Item.Url, webData);
                }
                if(isSuccess)
                {
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // An empty title leaves the existing UrlTitle unchanged.
                        if(webData.title().Length > 0)
                        {
                            mediaMessage.UrlTitle = webData.title();
                        }
                        mediaMessage.UrlDescription = webData.siteDescription();
                        // If the site description is empty, the site name is used instead.
                        if(mediaMessage.UrlDescription.Length <= 0)
                        {
                            mediaMessage.UrlDescription = webData.siteName();
                        }
                        mediaMessage.UrlImagePath = webData.imagePath();
                        mediaMessage.IsMediaLoaded = true;
                    }));
                }
                else
                {
                    // If the preview fails, the item is still marked loaded but gets no preview
                    // fields.
                    Application.Current.Dispatcher.BeginInvoke(new Action(() => { mediaMessage.IsMediaLoaded = true; }));
                }
            }
            // The return value does not reflect whether extraction or download succeeded.
            return true;
        }

        protected override void UpdateContactDetails(WhatsAppSession session, bool showContactDetails)
        {
            foreach (var message in FilteredMessageItems.CompactMap<WhatsAppMessageDisplayItem>())
            {
                if (showContactDetails)
                {
                    // With details on, a sender shows as "Contact (ID)", for example "X (123)", or
                    // as the ID alone when there is no contact name.
                    message.DisplaySender = message.Item.SenderContact.Length > 0 ? message.Item.SenderContact + " (" + message.Item.SenderID + ")" : message.Item.SenderID;
                }
                else if (session.IsGroup)
                {
                    // With details off, a group chat shows the contact name or the ID, and a
                    // one-to-one chat shows no sender at all.
                    message.DisplaySender = message.Item.SenderContact.Length > 0 ? message.Item.SenderContact : message.Item.SenderID;
                }
                else
                {
                    message.DisplaySender = "";
                }
            }
            // The session records the mode that was applied.
            session.IsShowingContactDetails = showContactDetails;
        }

        protected override void UpdateDisplay(WhatsAppSession session)
        {
            var showTimes = GetIsShowTimesForAllMessages();
            var showOriginalMessagesOfReplies = GetIsShowOriginalMessagesOfReplies();

            foreach (var message in FilteredMessageItems.CompactMap<WhatsAppMessageDisplayItem>())
            {
                if (showTimes)
                {
                    // The detailed time string replaces the short one while the show-times setting
                    // is on.
                    message.MessageDisplayTime = message.DetailedMessageTimeAsString;
                }
                else
                {
                    message.MessageDisplayTime = message.MessageTimeAsString;
                }

                if (showOriginalMessagesOfReplies && (message.Item.ReplyToText != ""))
                {
                    // The quoted original comes first, separated from the reply by a blank line,
                    // and the font size is fixed at "12" instead of the item's own size.
                    message.DisplayText = message.Item.ReplyToText + "\n\n" + message.Item.Text;
                    message.DisplayTextWithEmojisAsVector = message.Item.ReplyToTextWithEmojisAsVector;
                    message.DisplayTextFontSize = "12";
                }
                else
                {
                    message.DisplayText = message.Item.Text;
                    message.DisplayTextWithEmojisAsVector = message.Item.TextWithEmojisAsVector;
                    message.DisplayTextFontSize = message.Item.TextFontSize.ToString();
                }
            }

            // Records which display modes were applied to this session.
            session.IsShowingTimeDetails = showTimes;
            session.IsShowingReplyTo = showOriginalMessagesOfReplies;
        }

        // Sorting
        protected override void SortMessages()
        {
            // Nothing is done until the messages view exists.
            if(MessagesCollectionView == null)
            {
                return;
            }
            MessagesCollectionView.SortDescriptions.Clear();
            // Messages are grouped by day first. Within a day, the Descending sort on IsDateHeader
            // puts the header before its messages, and SortingID then orders the messages. Both
            // date keys follow MessagesCurrentDirection.
            MessagesCollectionView.SortDescriptions.Add(new SortDescription("DateOnly", MessagesCurrentDirection));
            MessagesCollectionView.SortDescriptions.Add(new SortDescription("IsDateHeader", ListSortDirection.Descending));
            MessagesCollectionView.SortDescriptions.Add(new SortDescription("SortingID", MessagesCurrentDirection));
            MessagesCollectionView.Refresh();
        }

        // Require
        override public string HelpURL() => "https://help.example/guides/export-and-print-whatsapp-chats-from-iphone-to-mac-pc";

        override public List<DatasetToolbarButton> ToolbarButtons()
        {
            // Export opens a submenu with PDF, XLS, CSV, text and attachment export, and Print
            // sits beside it as a separate button.
            return new List<DatasetToolbarButton>() { new DatasetToolbarButton(L10N.Localize("Export_UserAction"), UISymbols.Export_Stroke_Template, new List<DatasetToolbarButton> {
                new DatasetToolbarButton(L10N.Localize("ExportToPDF_UserAction"), ApplicationCommands.Shared.ExportAsPDF),
                new DatasetToolbarButton(L10N.Localize("ExportToXLS_UserAction"), ApplicationCommands.Shared.ExportAsXLS),
                new DatasetToolbarButton(L10N.Localize("ExportToCSV_UserAction"), ApplicationCommands.Shared.ExportAsCSV),
                new DatasetToolbarButton(L10N.Localize("ExportToText_UserAction"), ApplicationCommands.Shared.ExportAsTXT),
                new DatasetToolbarButton(L10N.Localize("ExportAttachments_UserAction"), ApplicationCommands.Shared.CopyToComputer),
    }), new DatasetToolbarButton(L10N.Localize("Print_UserAction"), UISymbols.Print_Template, ApplicationCommands.Shared.Print)};
        }
    }

    /// <summary>
    /// Chooses a layout for each message row by the message's kind and direction.
    /// </summary>
    public class WhatsAppMessageDataTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            var containerFrameworkElement = container as FrameworkElement;

            if (containerFrameworkElement != null)
            {
                var message = item as WhatsAppMessageDisplayItem;

                if (message != null)
                {
                    String templateName;

                    // System notices, missed calls and call events use the centered template.
                    if ((message.Item.kind() == MessageBase.Kind.System) || (message.Item.kind() == MessageBase.Kind.Missed) || (message.Item.kind() == MessageBase.Kind.Call_Incoming) || (message.Item.kind() == MessageBase.Kind.Call_Outgoing) || (message.Item.kind() == MessageBase.Kind.Call_Cancel) || (message.Item.kind() == MessageBase.Kind.Call_NotAnswered))
                    {
                        templateName = "CenterMessageTemplate";
                    }
                    else if((int)message.Item.kind() == 255) // DateHeader
                    {
                        templateName = "DateHeaderMessageTemplate";
                    }
                    else
                    {
                        // Messages sent by the device owner go on the right and all other messages
                        // on the left.
                        if (message.Item.isFromMe())
                        {
                            templateName = "RightMessageTemplate";
                        }
                        else
                        {
                            templateName = "LeftMessageTemplate";
                        }
                    }

                    // FindResource searches the container's resources upward through the tree. The
                    // base fallback below runs when the item is not a display item, the container
                    // is not a FrameworkElement, or the resource found is not a DataTemplate.
                    var dataTemplate = containerFrameworkElement.FindResource(templateName) as DataTemplate;

                    if (dataTemplate != null)
                    {
                        return dataTemplate;
                    }
                }
            }

            return base.SelectTemplate(item, container);
        }
    }
}
