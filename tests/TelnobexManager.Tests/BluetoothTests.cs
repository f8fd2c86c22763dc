/*
 * Runs the program against a reader started with the Bluetooth option. The only listed port must
 * be COM5 tagged BLUE. After connecting, two PINs are applied in turn, and each must show as done
 * and reach the reader's log. An upgrade over this port must then end with the serial-only
 * message, and the reader must never log anything about a bootloader.
 */
using System;
using System.Windows.Forms;
using Xunit;

/// <summary>The reader reached through its Bluetooth module (a BLUE port).</summary>
public class BluetoothTests : IDisposable
{
    readonly StandIn reader = StandIn.Reader("06105", "--bluetooth");

    public void Dispose()
    {
        App.Stop();
        reader.Dispose();
    }

    [Fact]
    public void BluetoothPortConnectsChangesThePinAndRefusesTheUpgrade()
    {
        App.Start();
        // Programmer mode lets the upgrade past the registration.
        App.Click("programmerToolStripMenuItem");
        Assert.Equal(new[] { "COM5 (BLUE)" }, ConnectionTests.Ports());
        App.Ui(() => App.Get<ComboBox>("cboComPort").SelectedItem = "COM5 (BLUE)");
        App.Click("btnConnect");
        App.WaitFor(() => App.Text("lblReaderName") == "TELNOBEX  TB6-00012345", 20, "the reader's name");

        foreach (string pin in new[] { "1234", "default" })
        {
            App.Ui(() => App.Get<ComboBox>("cboPIN").SelectedItem = pin);
            // Cleared under its lock before each click, so the wait below can only match this
            // PIN's confirmation and not the one from the round before.
            lock (App.Messages)
            {
                App.Messages.Clear();
            }
            App.Click("btnApplyPIN");
            App.WaitForMessage(App.Get<string>("msgDone"));
            reader.WaitForLog("command mode off, PIN " + pin);
        }

        App.Click("btnUpgrade");
        App.WaitForMessage(App.Get<string>("msgSerOnly"));
        Assert.DoesNotContain(reader.Log, l => l.Contains("bootloader"));
    }
}
