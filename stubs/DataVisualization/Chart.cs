// Stand-in for the chart control of System.Windows.Forms.DataVisualization, whose Mono build
// throws NotImplementedException from Chart.BeginInit. Only the members the calculator calls.
using System.ComponentModel;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
