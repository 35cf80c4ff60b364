/*
 * Shows one contact's details in a WPF view: a header of name and job lines, a square portrait, a
 * list of detail rows and a notes list. DisplayContactDetails is the entry point. It fills the
 * image-name and flag dependency properties, then builds the square image from them, rebuilds the
 * header panel, and refills the two observable collections. Those collections are exposed through
 * ListCollectionViews that ListViewBehavior objects attach to the two XAML list views once the
 * control has initialized. Passing null clears all of this.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using NORSANEX;
using ViewKit;
using CydaTra.Helpers;

namespace CydaTra.Datasets.Contacts
{
    /// <summary>
    /// Logique d'interaction pour ContactDetailsViewController.xaml
    /// </summary>
    public partial class ContactDetailsViewController : ViewController
    {
        /// <summary>
        /// Dependency properties, so XAML bindings update whenever DisplayContactDetails or
        /// _CreateSquareContactImage assigns them.
        /// </summary>
        public static readonly DependencyProperty ContactImageNamedProperty = DependencyProperty.Register("ContactImageNamed", typeof(string), typeof(ContactDetailsViewController), new PropertyMetadata(null));
        public static readonly DependencyProperty SeparationLineVisibilityProperty = DependencyProperty.Register("SeparationLineVisibility", typeof(Visibility), typeof(ContactDetailsViewController), new PropertyMetadata(Visibility.Collapsed));
        public static readonly DependencyProperty HasCustomImageProperty = DependencyProperty.Register("HasCustomImage", typeof(bool), typeof(ContactDetailsViewController), new PropertyMetadata(false));
        public static readonly DependencyProperty SquareContactImageProperty = DependencyProperty.Register("SquareContactImage", typeof(BitmapSource), typeof(ContactDetailsViewController), new PropertyMetadata(null));

        /// <summary>
        /// Backing stores for the two list views; the same instances are kept for the control's
        /// lifetime and are only cleared and refilled, so the default views built over them in the
        /// constructor stay valid.
        /// </summary>
        private ObservableCollection<ContactDetail> _ContactDetailsCollection = new ObservableCollection<ContactDetail>();
        private ObservableCollection<ContactDetailNote> _ContactDetailNoteCollection = new ObservableCollection<ContactDetailNote>();

        private ListViewBehavior _DetailsListViewBehavior;
        private ListViewBehavior _DetailNoteListViewBehavior;

        public string ContactImageNamed { get { return (string)GetValue(ContactImageNamedProperty); } set { SetValue(ContactImageNamedProperty, value); } }
        public Visibility SeparationLineVisibility { get { return (Visibility)GetValue(SeparationLineVisibilityProperty); } set { SetValue(SeparationLineVisibilityProperty, value); } }
        public bool HasCustomImage { get { return (bool)GetValue(HasCustomImageProperty); } set { SetValue(HasCustomImageProperty, value); } }
        public BitmapSource SquareContactImage { get { return (BitmapSource)GetValue(SquareContactImageProperty); } set { SetValue(SquareContactImageProperty, value); } }
        public ListCollectionView ContactDetailsCollectionView { get; private set; }
        public ListCollectionView ContactDetailNoteCollectionView { get; private set; }


        public ContactDetailsViewController()
        {
            // In the designer the collection views stay null, which makes the Initialized handler
            // skip creating the list behaviors.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                ContactDetailsCollectionView = System.Windows.Data.CollectionViewSource.GetDefaultView(this._ContactDetailsCollection) as ListCollectionView;
                ContactDetailNoteCollectionView = System.Windows.Data.CollectionViewSource.GetDefaultView(this._ContactDetailNoteCollection) as ListCollectionView;
            }

            // Subscribed before InitializeComponent, which is called next; the handler reads named
            // XAML list views that exist only once the markup has loaded.
            Initialized += new EventHandler(_ContactDetailsViewController_OnInitialized);

            InitializeComponent();
        }

        /// <summary>
        /// Attaches a ListViewBehavior to each list view with its matching collection view,
        /// skipping any view that is null (design mode).
        /// </summary>
        private void _ContactDetailsViewController_OnInitialized(object sender, EventArgs e)
        {
            ListCollectionView detailsView = ContactDetailsCollectionView;
            if (detailsView != null)
            {
                _DetailsListViewBehavior = new ListViewBehavior(_DetailsListView, detailsView);
            }
            ListCollectionView noteView = ContactDetailNoteCollectionView;
            if (noteView != null)
            {
                _DetailNoteListViewBehavior = new ListViewBehavior(_DetailNoteListView, noteView);
            }
            // Removing with a new delegate for the same target and method unsubscribes this
            // handler, so the behaviors are created once.
            Initialized -= new EventHandler(_ContactDetailsViewController_OnInitialized);
        }

        public void DisplayContactDetails(Contact contact)
        {
            // Null resets the control to an empty state; the separator becomes Hidden here rather
            // than the Collapsed default, so it keeps its layout space.
            if (contact == null)
            {
                ContactImageNamed = "";
                SquareContactImage = null;
                SeparationLineVisibility = Visibility.Hidden;
                HasCustomImage = false;
                _ContactDetailsCollection.Clear();
                _ContactDetailNoteCollection.Clear();
                _DetailsHeaderStackPanel.Children.Clear();
            }
            else
            {
                // ContactImageNamed and HasCustomImage must be set before
                // _CreateSquareContactImage, which reads both.
                ContactImageNamed = contact.ContactImageNamed;
                SeparationLineVisibility = Visibility.Visible;
                HasCustomImage = contact.ImagePath != "";
                _CreateSquareContactImage();

                _SetDetailsHeaderTextBlock(contact);

                // Cleared first so rows from the previously shown contact do not accumulate.
                _ContactDetailsCollection.Clear();
                _ContactDetailNoteCollection.Clear();

                foreach (ContactDetail detail in contact.Details)
                {
                    this._ContactDetailsCollection.Add(detail);
                }

                // long.MaxValue is treated as "no birthday"; otherwise a date-kind row with a
                // localized label is appended after the contact's own details.
                if (contact.birthday() != long.MaxValue)
                {
                    ContactDetail contactDetail = new ContactDetail();
                    contactDetail.Label = CydaTra.L10N.Localize("BirthdayOnContact_Label");
                    contactDetail.dateInt = contact.birthday();
                    contactDetail.ContactDetailKind = ContactDetail.Kind.KindDate;
                    this._ContactDetailsCollection.Add(contactDetail);
                }
                // An empty note adds nothing, leaving the notes list empty.
                if (contact.note() != "")
                {
                    this._ContactDetailNoteCollection.Add(new ContactDetailNote(contact.Note));
                }
            }
        }
        /// <summary>
        /// Rebuilds the header panel with one label per non-empty row. Companies show the
        /// organization first and put personal and phonetic names together on one row. People show
        /// names, phonetics, nickname, job line, then organization.
        /// </summary>
        private void _SetDetailsHeaderTextBlock(Contact contact)
        {
            string _Nickname;
            // The nickname is wrapped in double quotes, e.g. Bob becomes "Bob".
            if (contact.Nickname.Length > 0)
            {
                _Nickname = "\"" + contact.Nickname + "\"";
            }
            else
            {
                _Nickname = "";
            }
            string _OrgDepArea;
            // Joins job title and department with " - ", e.g. "Engineer - Sales", or uses
            // whichever one is non-empty.
            if (contact.JobTitle.Length > 0 && contact.Department.Length > 0)
            {
                _OrgDepArea = contact.JobTitle + " - " + contact.Department;
            }
            else if (contact.JobTitle.Length > 0)
            {
                _OrgDepArea = contact.JobTitle;
            }
            else if (contact.Department.Length > 0)
            {
                _OrgDepArea = contact.Department;
            }
            else
            {
                _OrgDepArea = "";
            }
            string[][] _HeaderInfo;
            if (contact.ContactKind == Contact.Kind.Company)
            {
                _HeaderInfo = new string[][]
                {
                    new string[] { contact.Organization },
                    new string[] { contact.Prefix, contact.FirstName, contact.MiddleName, contact.LastName, contact.Suffix, contact.FirstPhonetic, contact.MiddlePhonetic, contact.LastPhonetic },
                    new string[] { _Nickname },
                    new string[] { _OrgDepArea }
                };
            }
            else
            {
                _HeaderInfo = new string[][]
                {
                    new string[] { contact.Prefix, contact.FirstName, contact.MiddleName, contact.LastName, contact.Suffix },
                    new string[] { contact.FirstPhonetic, contact.MiddlePhonetic, contact.LastPhonetic },
                    new string[] { _Nickname },
                    new string[] { _OrgDepArea },
                    new string[] { contact.Organization }
                };
            }
            // Old labels are removed so repeated calls replace the header instead of stacking it.
            _DetailsHeaderStackPanel.Children.Clear();
            // _Y counts every row, including skipped empty ones. So the first row is bold only if
            // it is non-empty; if it is empty, no label is bold.
            int _Y = 0;
            foreach (string[] headerinfo in _HeaderInfo)
            {
                int _X = 0;
                string _HeaderString = "";
                foreach (string str in headerinfo)
                {
                    // Empty parts are skipped and each kept part gets a trailing space, e.g.
                    // {"Dr", "", "Ann"} gives "Dr Ann "; the regex below then trims it to "Dr
                    // Ann".
                    if (str.Length > 0)
                    {
                        _HeaderString = _HeaderString + str + ((_X < headerinfo.Count()) ? " " : "");
                    }
                    _X++;
                }
                // For supressing multiple spaces
                _HeaderString = Regex.Replace(Regex.Replace(_HeaderString, "  +", " "), " +$", "");
                // For supressing empty strings
                if (_HeaderString != "")
                {
                    _DetailsHeaderStackPanel.Children.Add(new ViewKit.Label
                    {
                        Text = _HeaderString,
                        FontSize = 16,
                        Bold = (_Y == 0),
                        BorderThickness = new System.Windows.Thickness(0, 0, 0, 0),
                        IsReadOnly = true
                    });
                }
                _Y++;
            }
        }

        /// <summary>
        /// Produces a square thumbnail in SquareContactImage. It falls back to the
        /// "MissingImageIcon" image when the named image cannot be found or any step throws.
        /// </summary>
        public void _CreateSquareContactImage()
        {
            BitmapSource _source = ViewKit.Image.ImageNamed(ContactImageNamed);
            if (_source == null)
            {
                SquareContactImage = ViewKit.Image.ImageNamed("MissingImageIcon");
            }
            else
            {
                try
                {
                    // Custom images are decoded again from ContactImageNamed used as a URI, then
                    // center-cropped; other images are used unchanged.
                    if (HasCustomImage)
                    {
                        BitmapImage bitmapImage = new BitmapImage();
                        CroppedBitmap croppedBitmap = new CroppedBitmap();

                        bitmapImage.BeginInit();
                        bitmapImage.UriSource = new Uri(ContactImageNamed);
                        // Only one decode dimension is set, so aspect ratio is kept and the
                        // shorter side becomes 96 pixels.
                        if (_source.Height > _source.Width)
                        {
                            bitmapImage.DecodePixelWidth = 96;
                        }
                        else
                        {
                            bitmapImage.DecodePixelHeight = 96;
                        }
                        bitmapImage.EndInit();

                        // Worked example: a 200x300 portrait decodes to 96x144, so _EdgeSize is 96
                        // and the crop rectangle is (0, 24, 96, 96), centred vertically.
                        int _EdgeSize = System.Math.Min(bitmapImage.PixelWidth, bitmapImage.PixelHeight);

                        croppedBitmap.BeginInit();
                        croppedBitmap.Source = bitmapImage;
                        croppedBitmap.SourceRect = new Int32Rect((bitmapImage.PixelWidth - _EdgeSize) / 2,
                                                                 (bitmapImage.PixelHeight - _EdgeSize) / 2,
                                                                 _EdgeSize,
                                                                 _EdgeSize);
                        croppedBitmap.EndInit();

                        SquareContactImage = croppedBitmap;
                    }
                    else
                    {
                        SquareContactImage = _source;
                    }
                }
                catch
                {
                    SquareContactImage = ViewKit.Image.ImageNamed("MissingImageIcon");
                }
            }
        }

        /// <summary>
        /// Row object for the notes list: a fixed localized label plus the note text.
        /// </summary>
        private class ContactDetailNote
        {
            /// <summary>
            /// Localized once, when the type is first used, and shared by every note row.
            /// </summary>
            public static string _Label = CydaTra.L10N.Localize("NotesOnContact_Label");

            public string Label { get { return _Label; } }
            public string DisplayedValue { get; set; }

            public ContactDetailNote(string value = null)
            {
                DisplayedValue = value;
            }
        }
    }
}
