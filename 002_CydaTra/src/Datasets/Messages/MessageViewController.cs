using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BetterDP;
using Functional;
using NORSANEX;
using ViewKit;

namespace CydaTra.Datasets.Messages
{
    /// <summary>
    /// The Messages dataset: the device's conversations and, for the one selected, its messages. The
    /// export, print, copy and open commands are the messaging views' own.
    /// </summary>
    public partial class MessageViewController : MessagesViewController<MessageMessageDisplayItem, MessageSession, MessagingDatasetManager>
    {
        /// <summary>
        /// The rows of each conversation, built the first time it is shown after a load.
        /// </summary>
        private readonly Dictionary<MessageSession, List<MessageMessageDisplayItem>> _SessionMessages = new Dictionary<MessageSession, List<MessageMessageDisplayItem>>();

        public MessageViewController(Device device) : base(iOSDataset.iOSDatasetForDataset(iOSDataset.Dataset.Messages), device)
        {
            this.InitializeProperties();
            InitializeComponent();

            Title = L10N.Localize("Messages(App)_Label");
            LoadViewController.Title = Title;
            LoadViewController.Icon = ViewKit.Image.ImageNamed("DatasetMessages");
            DragIconName = "SidebarMessagesIcon";
            SearchPlaceholder = L10N.Localize("SearchPlaceholderMessages_Label");
            ExportFilenameLabel = L10N.Localize("Messages(App)_Label");
            ExportMultipleSessionLabel = "MultipleChatsSession_Label";

            Manager = (device as iOSDevice)?.messagesManager();
        }

        public override ModernDatasetManager.LoadCallback.CSCallback DefaultSuccessCallback()
        {
            var callback = base.DefaultSuccessCallback();
            return () =>
            {
                _SessionMessages.Clear();
                callback();
            };
        }

        private List<MessageMessageDisplayItem> _Messages(MessageSession session)
        {
            if (!_SessionMessages.TryGetValue(session, out var messages))
            {
                messages = session.messages().Cast<MessageBase>().Select((message, index) => new MessageMessageDisplayItem(message.convertToType<MessageMessage>(), index)).ToList();
                _SessionMessages[session] = messages;
            }
            return messages;
        }

        /// <summary>
        /// The messages within the date range that match the search and the attachment options; date
        /// headers pass the search so that they can head the messages found.
        /// </summary>
        private List<MessageMessageDisplayItem> _Filter(List<MessageMessageDisplayItem> messages, bool includeDateHeaders)
        {
            var searchString = SearchString?.Trim().ToLower() ?? "";

            return messages.Where(item =>
                (item.MessageDate >= _dateFilterFrom) && (item.MessageDate <= _dateFilterTo)
                && (searchString == "" || item.Item.FullTextSearchIndex.Contains(searchString) || (includeDateHeaders && item.IsDateHeader))
                && (!GetIsOnlyShowAttachments() || item.Item.IsKindExportableAttachment() || (includeDateHeaders && item.IsDateHeader))
                && (!GetIsHideAttachments() || !item.Item.IsKindExportableAttachment() || (includeDateHeaders && item.IsDateHeader))).ToList();
        }

        /// <summary>
        /// A conversation is listed when it matches the chat filter and keeps at least one message
        /// once the messages are filtered.
        /// </summary>
        protected override void FilterSessions()
        {
            var searchForSessionString = _sessionsFilter?.Text?.Trim().ToLower() ?? "";

            CollectionView.Filter = (o) =>
            {
                if (!(o is MessageSession session))
                {
                    return false;
                }
                if (searchForSessionString != "" && !session.FullTextSearchIndex.Contains(searchForSessionString))
                {
                    return false;
                }
                return _Filter(_Messages(session), false).Count > 0;
            };
        }

        /// <summary>
        /// A date header stays only when a message follows it; the last message of a run from one
        /// side of the conversation gets the bubble's tail.
        /// </summary>
        protected override void FilterMessages()
        {
            if (!(SessionsListView?.SelectedItem is MessageSession session))
            {
                return;
            }

            var messageItems = _Filter(_Messages(session), true);
            messageItems = messageItems.Where((item, index) => !item.IsDateHeader || ((index + 1 < messageItems.Count) && !messageItems[index + 1].IsDateHeader)).ToList();

            for (int i = 0; i < messageItems.Count; i++)
            {
                var next = i + 1 < messageItems.Count ? messageItems[i + 1] : null;
                messageItems[i].ShouldDrawTail = next == null || next.IsDateHeader || next.Item.IsFromMe != messageItems[i].Item.IsFromMe || next.Item.SenderID != messageItems[i].Item.SenderID;
            }

            FilteredMessageItems.Clear();
            messageItems.Map((item) => { return FilteredMessageItems.Add(item); });
            MessagesCollectionView.Refresh();
        }

        // The Messages view has no options of its own: contact details, times, replies and
        // attachments show as the toolkit gives them.
        protected override bool GetIsShowContactDetails() => false;
        protected override bool GetIsHideAttachments() => false;
        protected override bool GetIsOnlyShowAttachments() => false;
        protected override bool GetIsShowOriginalMessagesOfReplies() => false;
        protected override bool GetIsShowTimesForAllMessages() => false;

        /// <summary>
        /// Group conversations name the sender of each received message; with details on, the
        /// sender's address follows the name.
        /// </summary>
        protected override void UpdateContactDetails(MessageSession session, bool showContactDetails)
        {
            foreach (var message in FilteredMessageItems.CompactMap<MessageMessageDisplayItem>())
            {
                if (message.Item.IsFromMe)
                {
                    message.DisplaySender = "";
                }
                else if (showContactDetails)
                {
                    message.DisplaySender = message.Item.SenderContact.Length > 0 ? message.Item.SenderContact + " (" + message.Item.SenderID + ")" : message.Item.SenderID;
                }
                else if (session.IsGroup)
                {
                    message.DisplaySender = message.Item.SenderContact.Length > 0 ? message.Item.SenderContact : message.Item.SenderID;
                }
                else
                {
                    message.DisplaySender = "";
                }
            }
            session.IsShowingContactDetails = showContactDetails;
        }

        protected override void UpdateDisplay(MessageSession session)
        {
            var showTimes = GetIsShowTimesForAllMessages();
            foreach (var message in FilteredMessageItems.CompactMap<MessageMessageDisplayItem>())
            {
                message.MessageDisplayTime = showTimes ? message.DetailedMessageTimeAsString : message.MessageTimeAsString;
            }
            UpdateContactDetails(session, GetIsShowContactDetails());
        }

        protected override void SortMessages()
        {
            if (MessagesCollectionView == null)
            {
                return;
            }
            MessagesCollectionView.SortDescriptions.Clear();
            MessagesCollectionView.SortDescriptions.Add(new SortDescription("DateOnly", MessagesCurrentDirection));
            // Each day's header sorts before the day's messages in either direction.
            MessagesCollectionView.SortDescriptions.Add(new SortDescription("IsDateHeader", ListSortDirection.Descending));
            MessagesCollectionView.SortDescriptions.Add(new SortDescription("SortingID", MessagesCurrentDirection));
            MessagesCollectionView.Refresh();
        }

        public override string HelpURL() => "https://help.example/guides/export-and-print-messages-from-iphone-to-mac-pc";

        public override List<DatasetToolbarButton> ToolbarButtons()
        {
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
    /// Sent messages on the right, received ones on the left, date headers in the middle.
    /// </summary>
    public class MessageMessageDataTemplateSelector : System.Windows.Controls.DataTemplateSelector
    {
        public override System.Windows.DataTemplate SelectTemplate(object item, System.Windows.DependencyObject container)
        {
            if (container is System.Windows.FrameworkElement element && item is MessageMessageDisplayItem message)
            {
                string templateName = message.IsDateHeader ? "DateHeaderMessageTemplate" : (message.Item.IsFromMe ? "RightMessageTemplate" : "LeftMessageTemplate");
                if (element.FindResource(templateName) is System.Windows.DataTemplate dataTemplate)
                {
                    return dataTemplate;
                }
            }
            return base.SelectTemplate(item, container);
        }
    }
}
