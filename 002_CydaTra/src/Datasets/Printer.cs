/*
 * Pairs a printer name, fixed at construction, with its default paper size and a collection of its
 * available paper sizes.
 */
using NORSANEX;
using System.Drawing.Printing;

namespace CydaTra.Datasets
{
    public class Printer
    {
        public Printer(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public PaperSize DefaultPaper { get; set; }

        public ObservableCollection<PaperSize> Papers;
    }
}
