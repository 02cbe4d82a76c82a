using System.Drawing;
using System.Drawing.Printing;
using System.IO;

/// <summary>
/// Prints a text bill, one line of the file a line of print, on the named printer.
/// </summary>
public class clsThermalPrint
{
    public void RBillPrint(string PrinterName, string FileName)
    {
        string[] lines = File.ReadAllLines(FileName);
        Font font = new Font(FontFamily.GenericMonospace, 8);
        PrintDocument pd = new PrintDocument();
        pd.PrinterSettings.PrinterName = PrinterName;
        pd.PrintPage += delegate (object sender, PrintPageEventArgs e)
        {
            float y = e.MarginBounds.Top;
            foreach (string line in lines)
            {
                e.Graphics.DrawString(line, font, Brushes.Black, e.MarginBounds.Left, y);
                y += font.GetHeight(e.Graphics);
            }
        };
        pd.Print();
    }
}
