/*
 * Drives the Temperatura form end to end against a bash stub started on a fixed device path, with
 * text fed to the stub's standard input. The constructor gives each test a fresh stub and a shown
 * form, and Dispose tears both down. Helpers find controls by name, read the plotted curve, and
 * pump the message loop so timer1 can tick while a test waits.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace GraficaTemp.Tests
{
    public class TemperaturaTests : IDisposable
    {
        private const string Puerto = "/dev/ttyUSB9";
        private readonly Process sensor;
        private readonly Temperatura ventana;

        public TemperaturaTests()
        {
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/sensor.sh");
            sensor = Process.Start(new ProcessStartInfo("bash", script + " " + Puerto) { UseShellExecute = false, RedirectStandardInput = true });
            // The form lists ports only when it is constructed, so the device path must exist
            // first; Esperar allows up to 200 × 50 ms, about 10 s.
            Assert.True(Esperar(() => File.Exists(Puerto)));
            ventana = new Temperatura();
            ventana.Show();
        }

        public void Dispose()
        {
            ventana.Dispose();
            sensor.StandardInput.Close();
            sensor.WaitForExit();
        }

        private T Control<T>(string nombre) where T : Control
        {
            // Searches child controls recursively and takes the first match; if nothing matches,
            // the [0] index throws.
            return (T)ventana.Controls.Find(nombre, true)[0];
        }

        private IPointList Curva
        {
            get { return Control<ZedGraphControl>("zedGraphControl1").GraphPane.CurveList["Temperatura"].Points; }
        }

        private void Enviar(string texto)
        {
            sensor.StandardInput.Write(texto);
            sensor.StandardInput.Flush();
        }

        /// <summary>
        /// Application.DoEvents is what lets the form's Windows Forms timer tick during the wait;
        /// the condition is checked once more after the last sleep.
        /// </summary>
        private static bool Esperar(Func<bool> condicion, int vueltas = 200)
        {
            for (int i = 0; i < vueltas && !condicion(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return condicion();
        }

        private void Conectar(string puerto)
        {
            Control<ComboBox>("comboBox1").Text = puerto;
            Control<Button>("button1").PerformClick();
        }

        [Fact]
        public void AlAbrirListaElPuertoDelSensor()
        {
            Assert.Contains(Puerto, Control<ComboBox>("comboBox1").Items.Cast<string>());
        }

        [Fact]
        public void ConectarGraficaLasLecturasNumericasAunqueLleguenPartidas()
        {
            Conectar(Puerto);
            Enviar("21.5\nabc\n22.");
            Assert.True(Esperar(() => Curva.Count == 1));
            Enviar("25\r\n");
            Assert.True(Esperar(() => Curva.Count == 2));
            Assert.Equal(new[] { 21.5, 22.25 }, Enumerable.Range(0, Curva.Count).Select(i => Curva[i].Y));
            Assert.Equal("22.25 °C", Control<System.Windows.Forms.Label>("label1").Text);
        }

        [Fact]
        public void ConectarSinPuertoMuestraElErrorYNoGrafica()
        {
            string titulo = null;
            var cerrar = new System.Windows.Forms.Timer { Interval = 200 };
            cerrar.Tick += (s, e) =>
            {
                // Conectar("") blocks while the error box is shown, so this timer closes any open
                // form other than ventana and keeps its title.
                Form caja = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != ventana);
                if (caja != null)
                {
                    titulo = caja.Text;
                    caja.Close();
                }
            };
            cerrar.Start();
            Conectar("");
            cerrar.Stop();
            Enviar("21.5\n");
            // With a condition that is always false, this is a fixed pause of 40 × 50 ms, or two
            // timer intervals; no point appears because timer1 was never started.
            Esperar(() => false, 40);
            Assert.Equal("Error de puerto", titulo);
            Assert.Equal(0, Curva.Count);
        }

        [Fact]
        public void DesconectarDejaDeGraficar()
        {
            Conectar(Puerto);
            Enviar("21.5\n");
            Assert.True(Esperar(() => Curva.Count == 1));
            Control<Button>("button2").PerformClick();
            // timer1 is stopped, so this reading stays off the curve.
            Enviar("30\n");
            Esperar(() => false, 40);
            Assert.Equal(1, Curva.Count);
        }
    }
}
