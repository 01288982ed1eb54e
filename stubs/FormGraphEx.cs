// Stand-in for PelneMex's DynamicGraphEx.FormGraphEx (the PelneMex library is not served here):
// the details graph window, with the members FormMain calls. ZedGraph does the plotting.
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace PelneMex.DynamicGraphEx
{
    public class FormGraphEx : Form
    {
        private const int POINT_CNT = 1000;

        private readonly ComboBox m_cbbSeries = new ComboBox();
        private readonly ZedGraphControl m_graph = new ZedGraphControl();
        private readonly string[][] m_names;
        private readonly double[][] m_y1;
        private readonly double[][] m_y2;
        private readonly RollingPointPairList[][] m_points;
        private readonly int[] m_x;

        public bool DisplayOn { get; private set; }

        /// <summary>
        /// seriesCnt series, each with three curves; the other options of the library are taken
        /// and not used by this stand-in.
        /// </summary>
        public FormGraphEx(int seriesCnt, string title, int option1, bool option2, bool option3, int option4, string dataFile, bool option5, int option6)
        {
            Text = title;
            Size = new Size(800, 500);
            m_names = new string[seriesCnt][];
            m_y1 = new double[seriesCnt][];
            m_y2 = new double[seriesCnt][];
            m_points = new RollingPointPairList[seriesCnt][];
            m_x = new int[seriesCnt];
            for (int s = 0; s < seriesCnt; s++)
            {
                m_names[s] = new string[] { "", "", "" };
                m_points[s] = new RollingPointPairList[] { new RollingPointPairList(POINT_CNT), new RollingPointPairList(POINT_CNT), new RollingPointPairList(POINT_CNT) };
                m_cbbSeries.Items.Add(s < seriesCnt - 1 ? "CH" + (s + 1) : "D M");
            }

            m_cbbSeries.DropDownStyle = ComboBoxStyle.DropDownList;
            m_cbbSeries.Dock = DockStyle.Top;
            m_cbbSeries.SelectedIndexChanged += (sender, e) => ShowSeries();
            m_graph.Dock = DockStyle.Fill;
            m_graph.GraphPane.Title.Text = title;
            Controls.Add(m_graph);
            Controls.Add(m_cbbSeries);
            Shown += (sender, e) => { DisplayOn = true; m_cbbSeries.SelectedIndex = 0; };
            FormClosed += (sender, e) => DisplayOn = false;
        }

        public void SetSeriesNames(int series, string name1, string name2, string name3)
        {
            m_names[series] = new string[] { name1, name2, name3 };
        }

        public void SetViewOptionY1(int series, double min, double max, double step)
        {
            m_y1[series] = new double[] { min, max, step };
        }

        public void SetViewOptionY2(int series, double min, double max, double step)
        {
            m_y2[series] = new double[] { min, max, step };
        }

        /// <summary>
        /// Appends one point to each curve of the series; the shown series is redrawn.
        /// </summary>
        public void UpdateGraph(int series, byte touch, ushort sensor, ushort reference, double percent)
        {
            int x = m_x[series]++;
            m_points[series][0].Add(x, sensor);
            m_points[series][1].Add(x, reference);
            m_points[series][2].Add(x, percent);
            if (series == m_cbbSeries.SelectedIndex)
            {
                m_graph.AxisChange();
                m_graph.Invalidate();
            }
        }

        private void ShowSeries()
        {
            int s = m_cbbSeries.SelectedIndex;
            GraphPane pane = m_graph.GraphPane;
            pane.CurveList.Clear();
            pane.AddCurve(m_names[s][0], m_points[s][0], Color.Blue, SymbolType.None);
            pane.AddCurve(m_names[s][1], m_points[s][1], Color.Green, SymbolType.None);
            pane.AddCurve(m_names[s][2], m_points[s][2], Color.Red, SymbolType.None).IsY2Axis = true;
            SetAxis(pane.YAxis.Scale, m_y1[s]);
            SetAxis(pane.Y2Axis.Scale, m_y2[s]);
            pane.Y2Axis.IsVisible = true;
            m_graph.AxisChange();
            m_graph.Invalidate();
        }

        private static void SetAxis(Scale scale, double[] view)
        {
            if (view != null)
            {
                scale.Min = view[0];
                scale.Max = view[1];
                scale.MajorStep = view[2];
            }
        }
    }
}
