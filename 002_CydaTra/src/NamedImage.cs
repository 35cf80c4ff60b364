using System.Windows.Controls;

namespace CydaTra
{
    /// <summary>
    /// An image shown by its resource name.
    /// </summary>
    public class NamedImage : Image
    {
        private string _ImageName;

        public string ImageName
        {
            get => _ImageName;
            set
            {
                _ImageName = value;
                Source = ViewKit.Image.ImageNamed(value);
            }
        }
    }
}
