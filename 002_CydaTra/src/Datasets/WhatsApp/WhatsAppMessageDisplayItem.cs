using System.ComponentModel;
using System.Runtime.CompilerServices;
using NORSANEX;
using DateTime = System.DateTime;

namespace CydaTra.Datasets.WhatsApp
{
    /// <summary>
    /// A row of a WhatsApp chat: a message, or a date header the toolkit puts before each day. The
    /// display texts are set by the view from its options; the media and link preview fields are
    /// filled in by the media handler once loaded.
    /// </summary>
    public class WhatsAppMessageDisplayItem : IMessageDisplayItem, INotifyPropertyChanged
    {
        public WhatsAppMessageDisplayItem(MessageBase item, int sortingID)
        {
            Item = item;
            SortingID = sortingID;
            _DisplayText = item.Text;
            _DisplayTextWithEmojisAsVector = item.TextWithEmojisAsVector;
            _DisplayTextFontSize = item.TextFontSize.ToString();
            _MessageDisplayTime = MessageTimeAsString;
            _MediaCachePath = item.MediaCachePath;
            _UrlTitle = item.Url;
        }

        public MessageBase Item { get; }

        public event PropertyChangedEventHandler PropertyChanged;

        void _Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Item

        public bool IsDateHeader => Item.MessageKind == MessageBase.Kind.DateHeader;

        public DateTime MessageDate => Item.MessageDate;

        /// <summary>
        /// The day of the message: the first sort key, so each date header stays with its day.
        /// </summary>
        public DateTime DateOnly => MessageDate.ToLocalTime().Date;

        /// <summary>
        /// The position of the message within its chat, as the toolkit orders them.
        /// </summary>
        public int SortingID { get; }

        public string MessageTimeAsString => MessageDate.ToLocalTime().ToShortTimeString();

        public string DetailedMessageTimeAsString => MessageDate.ToLocalTime().ToString("G");

        #endregion

        #region Display

        private string _DisplaySender = "";
        public string DisplaySender { get => _DisplaySender; set => _Set(ref _DisplaySender, value); }

        private string _MessageDisplayTime;
        public string MessageDisplayTime { get => _MessageDisplayTime; set => _Set(ref _MessageDisplayTime, value); }

        private string _DisplayText;
        public string DisplayText { get => _DisplayText; set => _Set(ref _DisplayText, value); }

        private String_String_Pair_Vector _DisplayTextWithEmojisAsVector;
        public String_String_Pair_Vector DisplayTextWithEmojisAsVector { get => _DisplayTextWithEmojisAsVector; set => _Set(ref _DisplayTextWithEmojisAsVector, value); }

        private string _DisplayTextFontSize;
        public string DisplayTextFontSize { get => _DisplayTextFontSize; set => _Set(ref _DisplayTextFontSize, value); }

        #endregion

        #region Media

        private bool _IsMediaLoaded;
        public bool IsMediaLoaded { get => _IsMediaLoaded; set => _Set(ref _IsMediaLoaded, value); }

        private string _MediaCachePath;
        public string MediaCachePath { get => _MediaCachePath; set => _Set(ref _MediaCachePath, value); }

        private string _ErrorText = "";
        public string ErrorText { get => _ErrorText; set => _Set(ref _ErrorText, value); }

        private string _UrlTitle = "";
        public string UrlTitle { get => _UrlTitle; set => _Set(ref _UrlTitle, value); }

        private string _UrlDescription = "";
        public string UrlDescription { get => _UrlDescription; set => _Set(ref _UrlDescription, value); }

        private string _UrlImagePath = "";
        public string UrlImagePath { get => _UrlImagePath; set => _Set(ref _UrlImagePath, value); }

        #endregion
    }
}
