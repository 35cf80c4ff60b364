using System.Windows.Controls;

namespace CydaTra
{
    /// <summary>
    /// Battery gauge of the battery widgets: a bar filled to the charge percentage.
    /// </summary>
    public class BatteryView : ProgressBar
    {
        public double Percent { get => Value; set => Value = value; }
    }
}
