/*
 * Plots temperature readings that arrive on a serial port as newline-separated text, against
 * seconds since connecting. The constructor lists the ports and sets up a curve over lecturas.
 * button1 opens the chosen port, resets the readings and starts timer1, whose tick drains the
 * port, parses whole lines and redraws. button2 stops the timer and closes the port.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms;
using ZedGraph;

namespace GraficaTemp
{
    public partial class Temperatura : Form
    {
        private PointPairList lecturas = new PointPairList();
        private DateTime inicio;
        private string pendiente = "";

        public Temperatura()
        {
            InitializeComponent();
            comboBox1.Items.AddRange(SerialPort.GetPortNames());
            GraphPane grafica = zedGraphControl1.GraphPane;
            grafica.Title.Text = "Temperatura";
            grafica.XAxis.Title.Text = "Tiempo (s)";
            grafica.YAxis.Title.Text = "Temperatura (°C)";
            grafica.AddCurve("Temperatura", lecturas, Color.Red, SymbolType.None);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                serialPort1.PortName = comboBox1.Text;
                serialPort1.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de puerto", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Old points, the line fragment and the time origin are reset only after the port
            // opens successfully.
            lecturas.Clear();
            pendiente = "";
            inicio = DateTime.Now;
            timer1.Start();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            serialPort1.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (serialPort1.BytesToRead == 0)
            {
                return;
            }
            // A chunk can end mid-number, so the text after the last '\n' is kept in pendiente and
            // put in front of the next chunk. For example, "21.5\nabc\n22." plots 21.5, skips abc
            // and keeps "22.". A later "25\r\n" completes it to "22.25\r", which parses because
            // NumberStyles.Float allows trailing white space.
            string[] lineas = (pendiente + serialPort1.ReadExisting()).Split('\n');
            pendiente = lineas[lineas.Length - 1];
            for (int i = 0; i < lineas.Length - 1; i++)
            {
                double valor;
                if (double.TryParse(lineas[i], NumberStyles.Float, CultureInfo.InvariantCulture, out valor))
                {
                    lecturas.Add((DateTime.Now - inicio).TotalSeconds, valor);
                    label1.Text = valor.ToString(CultureInfo.InvariantCulture) + " °C";
                }
            }
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }
    }
}
