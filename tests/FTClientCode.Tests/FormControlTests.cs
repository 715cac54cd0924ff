using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FTClientCode.Tests
{
    public class FormControlTests
    {
        [Fact]
        public void Labels_ShowTheErrorWhenNoProjectorListens()
        {
            using (FormControl form = new FormControl("127.0.0.1"))
            {
                form.Show();
                Assert.Equal("CONNECT ERROR.", form.Controls["lb_model"].Text);

                // The timer copies the connection's error into the status label.
                for (int i = 0; i < 20 && form.Controls["lb_status"].Text == ""; i++)
                {
                    // The loop polls up to 20 times at 50 ms, one second in all.
                    Thread.Sleep(50);
                    // DoEvents pumps the message queue so the form's timer can tick while this
                    // thread sleeps.
                    Application.DoEvents();
                }
                Assert.Contains("SocketException", form.Controls["lb_status"].Text);
            }
        }
    }

    /// <summary>
    /// The keypad as Program.Main opens it, against the stand-in projector.
    /// </summary>
    public class KeypadJobTests : IDisposable
    {
        private readonly Projector.Projector projector = new Projector.Projector("FT-TEST");
        private readonly FormControl form;

        public KeypadJobTests()
        {
            projector.Start();
            form = new FormControl("127.0.0.1");
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            projector.Stop();
        }

        private void Click(string button)
        {
            ((Button)form.Controls[button]).PerformClick();
            RS232.RS232Thread.Join();
        }

        [Fact]
        public void ModelLabel_ShowsTheProjectorsModelName()
        {
            Assert.Equal("FT-TEST", form.Controls["lb_model"].Text);
        }

        [Theory]
        [InlineData("bt_power", "pow")]
        [InlineData("bt_blank", "blank")]
        [InlineData("bt_menu", "menu")]
        [InlineData("bt_source", "sourmenu")]
        public void Toggle_TurnsTheStateOnThenOff(string button, string state)
        {
            Click(button);
            Assert.Equal("on", projector.States[state]);
            Click(button);
            Assert.Equal("off", projector.States[state]);
        }

        [Fact]
        public void Toggle_ReadsItsOwnStateWhileAnotherCommandRuns()
        {
            Click("bt_power");
            for (int i = 0; i < 10; i++)
            {
                ((Button)form.Controls["arrow_up"]).PerformClick();
                Click("bt_power");
                // arrow_up is clicked without waiting, so its command may still be running, yet
                // power still alternates. At i = 0 the state goes from on (set above) to off, and
                // at i = 1 it goes back to on.
                Assert.Equal(i % 2 == 0 ? "off" : "on", projector.States["pow"]);
            }
        }

        [Theory]
        [InlineData("bt_auto", "*auto#")]
        [InlineData("arrow_up", "*up#")]
        [InlineData("arrow_down", "*down#")]
        [InlineData("arrow_l", "*left#")]
        [InlineData("arrow_r", "*right#")]
        [InlineData("ok", "*enter#")]
        [InlineData("back", "*back#")]
        public void Button_SendsItsCommand(string button, string command)
        {
            Click(button);
            Assert.Equal(command, projector.Received.Last());
        }
    }
}
