/*
 * Upgrades the reader's firmware over a serial port and also holds the bench tools used to build
 * and set up readers. An upgrade starts in button1_Click. It resets shared state, picks the image
 * with version_verify and AnalyzeHexFile, then enables timer1. On each tick program_execute moves
 * the numeric step field through handshake, page header, page data and progress, until step 100
 * closes the port and reports the result on a background thread. port_DataReceived2 runs on the
 * serial port's event thread and only sets the ready, readydata, answer and data fields that the
 * timer-driven steps poll. The other handlers send single commands to the reader, run an external
 * programming tool, forward keys, capture printer output and save settings to a text file.
 */
using Microsoft.Win32;
using System;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Net;
using System.Net.Mail;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;


namespace CyriVel
{
    public partial class MainWindow : Form
    {
        #region Reader programming tool
        /// <summary>
        /// Starts a firmware upgrade. Outside programmer mode an unregistered copy is refused. The
        /// check compares the label against its English, French and Spanish texts, so any new
        /// language's text must be added to this test.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (!programmerToolStripMenuItem.Checked)
            {
                if (lblRegisteredName.Text == "Unregistered" || lblRegisteredName.Text == "Non enregistré" || lblRegisteredName.Text == "No registrado")
                {
                    MessageBox.Show(this,msgRegisterFirst,"",MessageBoxButtons.OK,MessageBoxIcon.Information);
                    return;
                }
            }
            // Any port whose name contains "BLUE" is refused with msgSerOnly, so the upgrade only
            // runs over the other ports.
            if (cboComPort.Text.Contains("BLUE"))
            {
                MessageBox.Show(this,msgSerOnly,"",MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
  
            // Cancelling here changes nothing, because no port has been touched yet.
            if (MessageBox.Show(this,msgBeforeDownload,"",MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
            {
                return;
            } 
            // The label is repainted at once because the download in AnalyzeHexFile below blocks
            // the window's thread before the next normal paint.
            lblupgrading.Text = msgUploadprog;
            lblupgrading.Visible = true;
            lblupgrading.Refresh();
            DisconnectSerial();
            comport2.PortName = ReturnPort();
            // The session opens at 9600 baud and Readerpresent later reopens it at 57600. Timeouts
            // of -1 mean reads and writes wait without limit, so ReadLine in port_DataReceived2
            // blocks until a whole line arrives.
            comport2.BaudRate = 9600;
            comport2.ReadTimeout = -1;
            comport2.WriteTimeout = -1;
            comport2.ReadBufferSize = 4096;
            comport2.Open();
            // Bytes left from earlier traffic are dropped, so an old Ready or ack line cannot be
            // taken as this session's reply.
            comport2.DiscardInBuffer();
            // status_change must run before the timer starts. Otherwise flags from a previous
            // upgrade (done, ready, answer, timout) would skip or end steps.
            status_change();
            // version_verify comes before AnalyzeHexFile because it sets ic and ACTIVE_MAIN, and
            // those choose the image to download.
            version_verify();
            step = 1;
            upgradeStatus = "Started";
            // An image that could not be read or checked ends the upgrade before the reader is
            // touched.
            if (AnalyzeHexFile() == 0)
            {
                lblupgrading.Text = "Error";
                step = 100;
            }
            // The timer is enabled even after an error, so that step 100 runs, closes the port and
            // sends the report.
            timer1.Enabled = true;
        }
        /// <summary>
        /// Runs on the serial port's event thread. Each call reads one line into data and checks
        /// only its first five characters: ".rNAC" and ".rACK" set answer for verify_ack, and
        /// "Ready" sets ready for step 1. Shorter lines stay in data but change no flag. A read
        /// error is swallowed and leaves data empty, which start() checks.
        /// </summary>
        private void port_DataReceived2(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            data = "";
            try
            {
                data = comport2.ReadLine();
                if (data.Length >= 5)
                {
                    if (data.Substring(0, 5) == ".rNAC")
                    {
                        readydata = true; answer = "nack";
                    }
                    if (data.Substring(0, 5) == ".rACK")
                    {
                        readydata = true; answer = "ack";
                    }
                    if (data.Substring(0, 5) == "Ready")
                    {
                        ready = true;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Puts every upgrade field back to its start value: page counters, checksums, reply flags,
        /// timeout counters, and the done flags that keep each step's send from repeating on later
        /// ticks.
        /// </summary>
        private void status_change()
        {
            p = 0;
            readCommLen = 0;
            flashPageChecksum = 0;
            data = "";
            answer = "";
            version = "";
            progressBar2.Value = 0;
            permit_close = false;
            flag_error = false;
            timout = 0;
            tt = 0;
            nbPage = 0;
            done = false; done1 = false; done2 = false; Flagstop = false;
            flag_error = false; ready = false; readydata = false; notfound = false; answer = "";
        }
        /// <summary>
        /// tt counts down by one per tick and never goes below zero, and the step running in the
        /// same tick sees the new value. A step that sets tt = 5 therefore acts on the reply five
        /// ticks later.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (tt > 0) 
                tt--;
            program_execute();
        }
        /// <summary>
        /// Only one step's work runs per tick. Steps 3 and 4 send once, guarded by done1 and done2.
        /// Once tt reaches zero they call verify_ack on every tick until a reply moves the step on
        /// or the wait runs out.
        /// </summary>
        private void program_execute()
        {
            switch (step)
            {
                case 0:
                    #region idle
                    break;
                #endregion
                case 1:
                    #region Reader present
                    // done makes the handshake go out only once, even though step 1 stays current
                    // for several ticks.
                    if (!done)
                        Readerpresent();
                    if (tt == 0)
                    {
                        // When the wait is over, only a "Ready" line seen during it lets the
                        // upgrade continue; otherwise it ends with Error2.
                        if (ready)
                        {
                            readydata = false;
                            step = 2;
                        }
                        else
                        {
                            lblupgrading.Text = "Error2";
                            ready = false;
                            readydata = false;
                            step = 100;
                        }
                    }
                    break;
                #endregion
                case 2:
                    #region Upload
                    upload();
                    break;
                #endregion
                case 3:
                    #region Transfert
                    if (!done1) 
                        transfert();
                    if (tt == 0)
                        verify_ack();
                    break;
                #endregion
                case 4:
                    #region Start
                    if (!done2)
                        start();
                    if (tt == 0)
                        verify_ack();
                    break;
                #endregion
                case 5:
                    #region Progress
                    progress();
                    break;
                #endregion
                // Runs only once, because the timer is switched off here, so the report thread is
                // never started twice. ic goes back to 0 for the next session.
                case 100:
                    {
                        #region End
                        disconnect();
                        ic = 0;
                        timer1.Enabled = false;
                        // Reporting goes over the network, so it runs on its own thread to keep
                        // the window responsive.
                        Thread addUpgrade2Database2 = new Thread(new ThreadStart(addUpgrade2Database));
                        addUpgrade2Database2.Start();
                        break;
                    }
                #endregion
            }
        }
        /// <summary>
        /// Wakes the reader's loader and blocks the window's thread for about 2.2 to 2.9 seconds in
        /// sleeps. Only the first four bytes of seq are sent: once at 9600 baud, and again after
        /// the port is reopened at 57600. VERSION_NUMBER 6 and above get the longer pause.
        /// </summary>
        private void Readerpresent()
        {
            done = true;

            byte[] seq = new byte[8];
            seq[0] = 0x1B;
            seq[1] = 0x1B;
            seq[2] = 0x1B;
            seq[3] = 0x00;

            comport2.Write(seq, 0, 4);
            comport2.Close();
            comport2.BaudRate = 57600;
            comport2.Open();
            if (VERSION_NUMBER >= 6)
                Thread.Sleep(2250);
            else
                Thread.Sleep(2000);

            comport2.Write(seq, 0, 4);
            Thread.Sleep(200);  

            // Version 5 gets only ".#". Other versions first get ".C0" or ".C1" according to ic,
            // which version_verify chose.
            if (VERSION_NUMBER == 5)
                comport2.Write(".#\r\n");
            else
            {
                if (ic == 0) 
                    comport2.Write(".C0\r\n");
                if (ic == 1) 
                    comport2.Write(".C1\r\n");
                Thread.Sleep(200);
                comport2.Write(".#\r\n");
                Thread.Sleep(200);
            }
            // Leaves five ticks for the "Ready" line to arrive before step 1 decides.
            tt = 5;
        }
        /// <summary>
        /// Step 2 only resets the progress display and page count, then passes straight to step 3.
        /// </summary>
        private void upload()
        {
            progressBar2.Value = 0;
            nbPage = 0;
            step = 3;
        }
        /// <summary>
        /// Downloads the Intel HEX image for the active chip, checks it, loads it into flashTab and
        /// appends a trailer. Returns 1 on success and 0 on a failed download, an unreadable line
        /// or a bad checksum. On success, flashStartPage, flashEndPage and flashLen describe what
        /// transfert and start send, in 256-byte pages.
        /// </summary>
        public int AnalyzeHexFile()
        {
            string line;
            int i;
            uint k, addrL, recType;
            int active = 0;
            // ic picks the chip: 0 uses ACTIVE_MAIN and 1 uses ACTIVE_RFID. Any other ic leaves
            // active at 0, so no case matches.
            if (ic == 0)
                active = ACTIVE_MAIN;
            if (ic == 1)
                active = ACTIVE_RFID;
            _assembly = Assembly.GetExecutingAssembly();
            try
            {
                // Values 1 to 4 download filename5 to filename8 from the vendor's server. Values 5
                // and 6, and any other value, open no stream.
                switch (active)
                {
                    case 1: {WebClient firmware = new WebClient();
                             var lStream = firmware.OpenRead(@"http://www.vendor.example/software/" + filename5);
                             _textStreamReader = new StreamReader(lStream); 
                             firmware.Dispose();
                                break; }
                    case 2:
                        {WebClient firmware = new WebClient();
                         var lStream = firmware.OpenRead(@"http://www.vendor.example/software/" + filename6);
                         _textStreamReader = new StreamReader(lStream);
                            break;}
                    case 3:
                        {WebClient firmware = new WebClient();
                         var lStream = firmware.OpenRead(@"http://www.vendor.example/software/" + filename7); 
                        _textStreamReader = new StreamReader(lStream);
                    break;}
                    case 4:
                        {WebClient firmware = new WebClient();
                         var lStream = firmware.OpenRead(@"http://www.vendor.example/software/" + filename8);
                         _textStreamReader = new StreamReader(lStream);
                    break; }
                    case 5:
                         break;
                    case 6:
                        break;
                }
            }
            catch 
            {
                // A failed download sets step 100 here as well, so the caller's error path finds
                // the same state.
                MessageBox.Show(@"File not found!");
                step = 100;
                return 0;
            }
            // Bytes no record writes read as 0xFF. That includes any gap between records and the
            // tail of the last page.
            for (i = 0; i < 65536; i++) 
                flashTab[i] = 0xFF;
            // The bounds start at the highest value and at 0, so the first data record sets both.
            flashStartAddress = 0xFFFFFFFF;
            flashEndAddress = 0;
            int ecc = 0;

            // For each line, addrL holds the record's byte-count field, base_linear holds its
            // 16-bit address plus ecc shifted left by 4, and recType holds its type. Example:
            // after a type 2 record carrying 1000, ecc is 0x1000, so a data record at 0x0010 lands
            // at 0x10010.
            uint base_linear;
            line = _textStreamReader.ReadLine();
            while (line != null)
            {
                if (line == ":00000101FF") 
                    i = 0;
                if (line.Substring(0, 1) != ":")
                {
                    _textStreamReader.Close();
                    return 0;
                }
                // Every line, data or not, must pass its checksum before any of its fields are
                // used.
                if (!CheckIntelHexChecksum(line))
                {
                    _textStreamReader.Close();
                    return 0;
                }
                base_linear = addrL = 0;
                try
                {
                    addrL = uint.Parse((line.Substring(1, 2)), System.Globalization.NumberStyles.HexNumber);
                    base_linear = uint.Parse((line.Substring(3, 4)), System.Globalization.NumberStyles.HexNumber);
                    base_linear += ((uint)ecc << 4);
                    recType = uint.Parse((line.Substring(7, 2)), System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                    _textStreamReader.Close();
                    return 0;
                }
                // A type 2 record changes ecc only for the records after it; its own address was
                // already computed with the old ecc.
                if (recType == 2)
                {
                    try
                    {
                        ecc = int.Parse((line.Substring(9, 4)), System.Globalization.NumberStyles.HexNumber);
                    }
                    catch
                    {
                        _textStreamReader.Close();
                        return 0;
                    }
                }
                // Only type 0 records carry data. Types other than 0 and 2 pass the checks and are
                // then skipped. flashEndAddress ends as one past the highest data byte.
                if (recType == 0)
                {
                    if (flashStartAddress > base_linear)
                        flashStartAddress = base_linear;
                    if (flashEndAddress < base_linear + addrL)
                        flashEndAddress = base_linear + addrL;
                    for (i = 0; i < addrL; i++)
                    {
                        try
                        {
                            flashTab[base_linear + i] = uint.Parse((line.Substring(9 + i * 2, 2)), System.Globalization.NumberStyles.HexNumber);
                        }
                        catch
                        {
                            _textStreamReader.Close();
                            return 0;
                        }
                    }
                }
                line = _textStreamReader.ReadLine();
            }
            // Example: data at 0x0000 to 0x00FF gives flashEndAddress 0x100, and the increment
            // makes it 0x101. The checksum below then adds bytes 0 to 0x100: it counts from
            // address 0, not flashStartAddress, and includes the one 0xFF filler byte after the
            // data.
            flashStartPage = (int)flashStartAddress >> 8;
            flashEndAddress++;
            int checksum = 0;
            for (i = 0; i < (int)flashEndAddress; i++)
                checksum += (int)flashTab[i] & 0xFF;
            // The 13-byte trailer starts at flashEndAddress. It holds seven marker characters, the
            // checksum's high and low bytes, three bytes of the length measured before the
            // trailer, and a period. In the example, flashLen inside the trailer is 0x101 and the
            // trailer fills 0x101 to 0x10D. Afterwards flashEndAddress and flashLen are 0x10E and
            // flashEndPage is 1, so pages 0 and 1 are sent. Entries stored unmasked here are
            // masked to 0xFF by transfert and start when read.
            flashLen = flashEndAddress - flashStartAddress;
            flashTab[flashEndAddress++] = (byte)'B';
            flashTab[flashEndAddress++] = (byte)'o';
            flashTab[flashEndAddress++] = (byte)'o';
            flashTab[flashEndAddress++] = (byte)'t';
            flashTab[flashEndAddress++] = (byte)'C';
            flashTab[flashEndAddress++] = (byte)'h';
            flashTab[flashEndAddress++] = (byte)'k';
            flashTab[flashEndAddress++] = (uint)(checksum >> 8);
            flashTab[flashEndAddress++] = (byte)checksum;
            flashTab[flashEndAddress++] = flashLen >> 16;
            flashTab[flashEndAddress++] = flashLen >> 8;
            flashTab[flashEndAddress++] = ((byte)(flashLen));
            flashTab[flashEndAddress++] = (byte)'.';
            flashLen = flashEndAddress - flashStartAddress;
            flashEndPage = ((int)flashEndAddress) >> 8;
            _textStreamReader.Close();
            return 1;
        }
        /// <summary>
        /// Checks an Intel HEX line's checksum. The byte sum of everything between the colon and
        /// the last two characters is taken, its two's complement is cut to 8 bits, and the result
        /// must equal those last two characters. Example: ":02000004FFFFFC" sums 02+00+00+04+FF+FF
        /// = 0x204; the complement's low byte is FC, which matches. Lines under 11 characters fail,
        /// and the line ":00000101FF" passes without a check.
        /// </summary>
        public bool CheckIntelHexChecksum(string str)
        {
            int hashCode = 0;
            if (str.Length < 11)
                return false;
            if (str == ":00000101FF")
                return true;
            int chk = Str2Hex(str.Substring(str.Length - 2));
            for (int i = 1; i < (str.Length - 2); i += 2)
            {
                hashCode += Str2Hex(str.Substring(i, 2));
            }
            hashCode = ((~hashCode + 1) & 0xff);
            return chk == hashCode;
        }
        /// <summary>
        /// Parses a hex string and gives 0 for anything that does not parse, so a bad pair in
        /// CheckIntelHexChecksum counts as 0 instead of throwing.
        /// </summary>
        public int Str2Hex(string str)
        {
            int res = 0;
            try {res = int.Parse(str, System.Globalization.NumberStyles.HexNumber);} catch { }
            return res;
        }
        /// <summary>
        /// Step 3 sends the header of page flashStartPage, or ends the upgrade once every page
        /// through flashEndPage has gone. done1 keeps the header from being resent on later ticks;
        /// verify_ack clears it on a nack so the same header goes again.
        /// </summary>
        private void transfert()
        {
            done1 = true;
            if (!Flagstop)
            {
                // The closing sequence is ".S" for version 5, and ".C0" then ".S" for the others.
                // Write errors here are ignored, and the upgrade is still marked Successful.
                if (flashStartPage > flashEndPage)
                {
                    if (VERSION_NUMBER == 5)
                    {
                        Thread.Sleep(100);
                        try
                        { comport2.Write(".S\r\n"); }
                        catch { }
                        Thread.Sleep(100);
                    }
                    else
                    {
                        Thread.Sleep(200);
                        try
                        { comport2.Write(".C0\r\n"); }
                        catch { }
                        Thread.Sleep(200);
                        try
                        { comport2.Write(".S\r\n"); }
                        catch { }
                        Thread.Sleep(200);
                    }
                    lblupgrading.Text = msgUploadDone;
                    lblActualVer.Text = lblNewVersion.Text;
                    btnUpgrade.Enabled = false;
                    ready = false;
                    upgradeStatus = "Successful";
                    step = 100;
                }
                else
                {
                    // The page checksum is the sum of its 256 bytes; only its low byte is sent.
                    flashPageChecksum = 0;
                    for (int i = 0; i < 256; i++)
                        flashPageChecksum += (int)(flashTab[(flashStartPage << 8) + i] & 0xFF);
                    p = flashStartPage * 100 / flashEndPage;
                    if (p > 100) 
                        p = 100;
                    // The header is ".P", then the page in 3 hex digits, the checksum in 2, the
                    // page size 256 as 0100 and the percent in 2, ending with CR only. Example:
                    // page 5 of 20 with a sum of 0x1A3 gives ".P005A3010019\r", since 25 percent
                    // is 19 in hex.
                    string tx = String.Format(".P{0:X03}{1:X02}{2:X04}{3:X02}\r", flashStartPage, flashPageChecksum & 0xFF, 256, p);
                    try 
                    { comport2.Write(tx); }
                    catch { }
                    // Version 5 waits one tick before acks are checked; the others wait two.
                    if (VERSION_NUMBER == 5)
                        tt = 1;
                    else
                        tt = 2;
                }
            }
        }
        /// <summary>
        /// Step 4 sends the current page's 256 bytes one at a time, but only if data (the last line
        /// read by port_DataReceived2) is not empty. If data is empty, nothing is sent and tt stays
        /// at zero, so verify_ack keeps counting toward the timeout. After a send, ic 0 waits one
        /// tick for the ack and ic 1 waits six.
        /// </summary>
        private void start()
        {
            done2 = true;
            readCommLen = data.Length;
            if (readCommLen > 0)
            {
                for (int i = 0; i < 256; i++)
                {
                    flashPageTab[i] = ((byte)(flashTab[(flashStartPage << 8) + i] & 0xFF));
                    try 
                    { comport2.Write(flashPageTab, i, 1); }
                    catch { }
                }
                if (ic == 0)
                    tt = 1;
                else
                    tt = 6;
            }
        }       
        /// <summary>
        /// Step 5 moves to the next page and updates the bar with the same percent formula as the
        /// header. It then clears both done flags so step 3 sends the next header. The flashEndPage
        /// check keeps an image that ends in page 0 from dividing by zero here.
        /// </summary>
        private void progress()
        {
            flashStartPage++;
            if (flashEndPage > 0)
            {
                p = flashStartPage * 100 / flashEndPage;
                if (p > 100) 
                    p = 100;
                progressBar2.Value = p;
            }
            done1 = false; done2 = false;
            step = 3;
        }  
        /// <summary>
        /// Called on every tick once tt is zero. With no reply it counts timout up, and after 200
        /// such ticks it ends with Error. An ack moves step 3 to 4 (header accepted, send the data)
        /// and step 4 to 5 (data accepted). A nack clears done1 and done2 and sends step 4 back to
        /// 3, so a rejected page is retried from its header; a nack in step 3 just resends the
        /// header. Both replies reset timout, so the limit applies to each wait, not to the whole
        /// session.
        /// </summary>
        private void verify_ack()
        {
            if (answer == "")
            {
                if (timout >= 200)
                {
                    lblupgrading.Text = "Error";
                    ready = false;
                    flag_error = true;
                    step = 100;
                }
                else timout++;
            }
            if (answer == "ack")
            {
                answer = "";
                timout = 0;
                if (step == 3)
                    step = 4;
                else if (step == 4)
                    step = 5; ;
            }
            if (answer == "nack")
            {
                done1 = false; done2 = false;
                answer = "";
                timout = 0;
                if (step == 4)
                    step = 3;
            }
        }
        /// <summary>
        /// Sets ic, IC_CHOICE and ACTIVE_MAIN from VERSION_NUMBER: 5, 6 and 8 map to 1, 2 and 4,
        /// all on chip 0. Other versions leave these fields as they were.
        /// </summary>
        private void version_verify()
        {
            switch (VERSION_NUMBER)
            {
                case 5:
                    {
                        ic = 0;
                        IC_CHOICE = 0;
                        ACTIVE_MAIN = 1;
                        break;
                    }
                case 6:
                    {
                        ic = 0;
                        IC_CHOICE = 0;
                        ACTIVE_MAIN = 2;
                        break;
                    }
                case 8:
                    {
                        ic = 0;
                        IC_CHOICE = 0;
                        ACTIVE_MAIN = 4;
                        break;
                    }
            }
        }
        /// <summary>
        /// Closes comport2 if it is open, sets permit_close and returns to the idle step. answer is
        /// cleared so a late reply is not taken by the next session.
        /// </summary>
        private void disconnect()
        {
            if (comport2.IsOpen)
            {
                comport2.Close();
            }
            permit_close = true;
            step = 0;
            answer = "";
        }       
        /// <summary>
        /// Outside programmer mode, sends an upgrade notice by SMTP on port 587 with SSL and a
        /// 20-second timeout. The serial is the 12 characters from position 10 of lblReaderName.
        /// Any error is swallowed, including a label too short for that.
        /// </summary>
        private void SendEmail()
        {
            if (!programmerToolStripMenuItem.Checked)
            { 
                try
                {
                    MailMessage NewMail = new MailMessage("registration@vendor.example", "info@vendor.example");
                    NewMail.Subject = "Telnobex Reader Upgrade";
                    NewMail.CC.Add("support@vendor.example");
                    NewMail.Body = "The Telnobex reader \r\n" + lblReaderName.Text.Substring(10, 12) + "\r\nhas been upgraded to\r\nV" + lblNewVersion.Text + "\r\nStatus: " + upgradeStatus;
                    SmtpClient Server = new SmtpClient { Host = "smtp.gmail.com", Port = 587 };
                    Server.Credentials = new NetworkCredential(Mail_name, Mail_pw);
                    Server.EnableSsl = true;
                    Server.Timeout = 20000;
                    Server.Send(NewMail);
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Runs on the report thread. Sends a GET carrying userid, password, the reader serial (12
        /// characters from position 10 of lblReaderName), the new version and upgradeStatus.
        /// upgradeStatus stays "Started" unless transfert finished every page. updateVersion is
        /// called only when the request succeeds and the status is "Successful". Errors from the
        /// request are swallowed.
        /// </summary>
        private void addUpgrade2Database()
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(@"http://www.vendor.example/software/UpgradeAdd.php?username=" + userid + "&password=" + password
            + "&serial=" + lblReaderName.Text.Substring(10, 12) + "&firmware=" + lblNewVersion.Text + "&result=" + upgradeStatus);
            request.Timeout = 30000;
            request.Method = "GET";
            try
            {
                var response = request.GetResponse();
                var responseStream = new StreamReader(response.GetResponseStream());
                response.Close();
                if (upgradeStatus == "Successful")
                    updateVersion();
            }
            catch { }
        }
        /// <summary>
        /// Records the new version with a "VF0" prefix and an "r" suffix, so lblNewVersion "6.12"
        /// is sent as "VF06.12r". Runs on the report thread after addUpgrade2Database's request has
        /// succeeded.
        /// </summary>
        private void updateVersion()
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(@"http://www.vendor.example/software/RegistrationUpdateVersion.php?username=" + userid + "&password=" + password
            + "&serial=" + lblReaderName.Text.Substring(10, 12) + "&firmware=VF0" + lblNewVersion.Text + "r");
            request.Timeout = 30000;
            request.Method = "GET";
            try
            {
                var response = request.GetResponse();
                var responseStream = new StreamReader(response.GetResponseStream());
                response.Close();
            }
            catch { }
        }
        /// <summary>
        /// Opens comport2 at 57600, sends ".S", then hides btnReboot and resets the upgrade
        /// display. Any failure, such as a port that will not open, skips the display changes and
        /// is ignored.
        /// </summary>
        private void Reboot()
        {
            try
            {
                comport2.PortName = ReturnPort();
                comport2.BaudRate = 57600;
                comport2.Open();
                Thread.Sleep(200);
                comport2.Write(".S\r\n");
                Thread.Sleep(200);
                comport2.Close();
                btnReboot.Visible = false;
                btnUpgrade.Enabled = true;
                lblupgrading.Text = ""; progressBar2.Value = 0;
            }
            catch
            { }
        }
        private void btnReboot_Click(object sender, EventArgs e)
        {
            Reboot();
        }
        #endregion
        #region Programming
        /// <summary>
        /// Requires a chosen file whose name contains "ltv4_combo_main"; otherwise only a message
        /// goes to textBox3. The tool runs on its own thread so the window stays live meanwhile.
        /// </summary>
        private void btnProg128_Click(object sender, EventArgs e)
        {
            textBox3.Text = "";
            if (txbProgFile.Text != "No file")
            {
                if (txbProgFile.Text.Contains("ltv4_combo_main"))
                {
                    pictureBox25.Visible = true;
                    Thread progx128 = new Thread(new ThreadStart(process1));
                    progx128.Start();
                }
                else textBox3.Text += "Wrong file";
            }
            else textBox3.Text += "No file";
        }
        /// <summary>
        /// No file is checked here, because process2 always uses its fixed image path.
        /// </summary>
        private void btnProg064_Click(object sender, EventArgs e)
        {
            textBox3.Text = "";
            pictureBox25.Visible = true;
            Thread progx064 = new Thread(new ThreadStart(process2));
            progx064.Start();
        }
        /// <summary>
        /// Runs jtagice.exe twice with the same port and speed: first with the chosen image file,
        /// then with fixed -f, -E and -l values. Each run's output is copied to textBox3 line by
        /// line as it arrives. The buttons stay disabled until both runs have finished.
        /// </summary>
        private void process1()
        {
            // The controls belong to the window's thread: they are read and changed there.
            Invoke((MethodInvoker)(() =>
            {
                btnProg128.Enabled = false;
                btnProg064.Enabled = false;
            }));
            string filepath = (string)Invoke((Func<string>)(() => txbProgFile.Text));
            string comprt = " -c" + (string)Invoke((Func<string>)(() => cboProgPort.Text));

            Process p = new Process();
            p.StartInfo.FileName = "C:\\LTV4prog\\jtagice.exe";
            // The path is quoted because a chosen path may contain spaces.
            p.StartInfo.Arguments = "-dATMEGA128" + " -s" + comprt + " -B115200 -e" + " -pf -if\"" + filepath + "\"";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            while (!p.StandardOutput.EndOfStream)
            {
                string line = p.StandardOutput.ReadLine();
                Invoke((MethodInvoker)(() => textBox3.Text += line + "\r\n"));
            }
            // The same Process object is closed here and started again with new arguments for the
            // second run.
            p.WaitForExit();
            p.Close();

            p.StartInfo.Arguments = "-dATMEGA128" + " -s" + comprt + " -B115200 -fA0BF -EFF -lFC";
            p.Start();
            while (!p.StandardOutput.EndOfStream)
            {
                string line = p.StandardOutput.ReadLine();
                Invoke((MethodInvoker)(() => textBox3.Text += line + "\r\n"));
            }
            p.WaitForExit();
            p.Close();

            Invoke((MethodInvoker)(() =>
            {
                btnProg128.Enabled = true;
                btnProg064.Enabled = true;
                pictureBox25.Visible = false;
            }));
        }
        /// <summary>
        /// Makes the same two runs as process1 for the other chip. Its fixed image path has no
        /// spaces, so it goes unquoted.
        /// </summary>
        private void process2()
        {
            Invoke((MethodInvoker)(() =>
            {
                btnProg064.Enabled = false;
                btnProg128.Enabled = false;
            }));
            string filepath = "C:\\LTV4prog\\ltv4_combo_rfid.a90";
            string comprt = " -c" + (string)Invoke((Func<string>)(() => cboProgPort.Text));

            Process p = new Process();
            p.StartInfo.FileName = "C:\\LTV4prog\\jtagice.exe";
            p.StartInfo.Arguments = "-dATMEGA64" + " -s" + comprt + " -B115200 -e" + " -pf -if" + filepath;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            while (!p.StandardOutput.EndOfStream)
            {
                string line = p.StandardOutput.ReadLine();
                Invoke((MethodInvoker)(() => textBox3.Text += line + "\r\n"));
            }
            p.WaitForExit();
            p.Close();

            p.StartInfo.Arguments = "-dATMEGA64" + " -s" + comprt + " -B115200 -fA03F -EFF -lFC";
            p.Start();
            while (!p.StandardOutput.EndOfStream)
            {
                string line = p.StandardOutput.ReadLine();
                Invoke((MethodInvoker)(() => textBox3.Text += line + "\r\n"));
            }
            p.WaitForExit();
            p.Close();

            Invoke((MethodInvoker)(() =>
            {
                btnProg064.Enabled = true;
                btnProg128.Enabled = true;
                pictureBox25.Visible = false;
            }));
        }
        private void btnRFIDoff_Click(object sender, EventArgs e)
        {
            telnobex.serialPort.Write(".6c0\r\n");
        }
        /// <summary>
        /// Another example: "7.25" gives "0725", sent as ".0B0725". PadRight makes the text at
        /// least four characters long, so the Substring calls cannot throw.
        /// </summary>
        private void btnSetVoltage_Click(object sender, EventArgs e)
        {
            // Read as d.dd, missing digits taken as zeros: "8" and "8.0" give "0800".
            string voltage = txtVoltage.Text.PadRight(4, '0');
            string str = "0" + voltage.Substring(0, 1) + voltage.Substring(2, 2);
            telnobex.serialPort.Write(".0B" + str + "\r\n");
        }
        private void btnContrast_Click(object sender, EventArgs e)
        {
            telnobex.serialPort.Write(".6220\r\n");
        }
        private void btnSyncProg_Click(object sender, EventArgs e)
        {
            // The value is "00" followed by seconds, minutes, hours (24-hour), "00", day, month
            // and two-digit year, each two digits, all from one DateTime.Now reading.
            SendCommand(21, string.Format("00{0:ss}{0:mm}{0:HH}00{0:dd}{0:MM}{0:yy}", DateTime.Now));
        }
        private void btnSetSerial_Click(object sender, EventArgs e)
        {
            // The serial goes with ".12", then ".02" is sent after a 300 ms pause.
            telnobex.serialPort.Write(".12" + txtSerialProg.Text + "\r\n");
            Thread.Sleep(300);
            telnobex.serialPort.Write(".02" + "\r\n");
        }
        private void btnSetBluetooth_Click(object sender, EventArgs e)
        {
            // Uses comport2 with whatever port and speed it was last given.
            comport2.Open();
            Thread.Sleep(300);
            comport2.Write("U\r\n");
            Thread.Sleep(300);
            comport2.Close();
        }
        private void btnProcedure_Click(object sender, EventArgs e)
        {
            textBox3.Text = "1-Turn on reader and read one HDX tag(25-30cm) and one FDX tag(20-25 cm).\r\n" +
                            "2-Test all keypad buttons.\r\n" +
                            "3-Connect reader with serial cable.\r\n" +
                            "4-If Model with Bluetooth, click 'Init Bluetooth' in the programming section.\r\n" +
                            "5-Click 'Connect' in Telnobex Manager.\r\n" +
                            "6-Set the serial# in the programming section.\r\n" +
                            "7-Try the sound and vibration in the 'Settings' section.\r\n" +
                            "8-Download tags in the 'Memory' section.\r\n" +
                            "9-Repeat the Download with a bluetooth connection.\r\n" +
                            "10-Clear counter and memory of the reader.\r\n" +
                            "11-Connect reader with charger till end of charge.\r\n" +
                            "12-Verify battery voltage(>8.00V), remove battery, clean unit and pack.";
        }
        private void btnResetDefault_Click(object sender, EventArgs e)
        {
            // Sends four commands on comport2 with pauses between them: ".99"; the same ".6220" as
            // btnContrast_Click; ".12" as in btnSetSerial_Click, with eight spaces and 0000 as the
            // value; then ".721".
            comport2.Open();
            Thread.Sleep(300);
            comport2.Write(".99\r\n");
            Thread.Sleep(100);
            comport2.Write(".6220\r\n");
            Thread.Sleep(100);
            comport2.Write(".12        0000\r\n");
            Thread.Sleep(100);
            comport2.Write(".721\r\n");
            Thread.Sleep(100);
            comport2.Close();
        }
        #endregion
        #region Keypad
        /// <summary>
        /// Acts only in programmer mode. F1 and F2 switch to menu item 12 and press the matching
        /// programming button. Arrow keys and Space go to the reader when chkBox_Keypad is checked;
        /// each arrow sends a three-character sequence that starts 0x1B 0x5B and ends in a letter
        /// for its direction. Returning true consumes the key so the form does not also act on it;
        /// returning false lets normal handling run.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)//keyboard bindings
        {
            if (programmerToolStripMenuItem.Checked)
            {
                switch (keyData)
                {
                    case Keys.F1:
                        Menu_item = 12;
                        Menu_Format();
                        btnProg128.PerformClick();
                        return true;
                    case Keys.F2:
                        Menu_item = 12;
                        Menu_Format();
                        btnProg064.PerformClick();
                        return true;
                    case Keys.Up:
                        if (chkBox_Keypad.Checked)
                        {
                            telnobex.SendText(Convert.ToString((char)0x1B));
                            telnobex.SendText(Convert.ToString((char)0x5B));
                            telnobex.SendText(Convert.ToString((char)0x41));
                            return true;
                        }
                        else return false;
                    case Keys.Down:
                        if (chkBox_Keypad.Checked)
                        {
                            telnobex.SendText(Convert.ToString((char)0x1B));
                            telnobex.SendText(Convert.ToString((char)0x5B));
                            telnobex.SendText(Convert.ToString((char)0x42));
                            return true;
                        }
                        else return false;
                    case Keys.Left:
                        if (chkBox_Keypad.Checked)
                        {
                            telnobex.SendText(Convert.ToString((char)0x1B));
                            telnobex.SendText(Convert.ToString((char)0x5B));
                            telnobex.SendText(Convert.ToString((char)0x44));
                            return true;
                        }
                        else return false;
                    case Keys.Right:
                        if (chkBox_Keypad.Checked)
                        {
                            telnobex.SendText(Convert.ToString((char)0x1B));
                            telnobex.SendText(Convert.ToString((char)0x5B));
                            telnobex.SendText(Convert.ToString((char)0x43));
                            return true;
                        }
                        else return false;
                    case Keys.Space:
                        if (chkBox_Keypad.Checked)
                        {
                            telnobex.SendText(Convert.ToString((char)0x20));
                            return true;
                        }
                        else return false;
                    default:
                        return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            else return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        private void port_DataReceived3(object sender, SerialDataReceivedEventArgs e)// printer
        {
            // Read here, shown on the window's thread.
            string text = comport3.ReadExisting();
            // BeginInvoke does not wait, so the serial thread is not held while the text box
            // updates.
            BeginInvoke((MethodInvoker)(() => textBox3.Text += text));
        }
        #region Miscellaneous
        /// <summary>
        /// Toggles comport3: a click while it is open closes it. Opening switches textBox3 to a
        /// fixed-width font and opens the selected port at 9600 baud.
        /// </summary>
        private void btnRecPrint_Click(object sender, EventArgs e)
        {
            if (comport3.IsOpen)
            {
                textBox3.Text += "COM closed.\r\n\r\n";
                comport3.Close();
            }
            else
            {
                textBox3.Font = new Font("Lucida console", 8);
                textBox3.Text = "COM open. Waiting printing from reader...\r\n\r\n";
                comport3.PortName = ReturnPort();
                comport3.BaudRate = 9600;
                comport3.Open();
            }
        }
        /// <summary>
        /// Runs only for ports whose name contains "BLUE". DoNothing stays true for the command
        /// exchange, which takes about 400 ms of sleeps on the window's thread. Choosing "default"
        /// in cboPIN sends "default,1234"; any other choice sends the two values swapped. "ATMD"
        /// follows either way.
        /// </summary>
        private void btnApplyPIN_Click(object sender, EventArgs e)
        {
            if (cboComPort.Text.Contains("BLUE"))
            {
                DoNothing = true;
                Thread.Sleep(100);
                telnobex.serialPort.Write("+++\r"); //enter command mode
                Thread.Sleep(100);
                if (cboPIN.Text == "default")
                    telnobex.serialPort.Write("ATSP,default,1234\r");
                else
                    telnobex.serialPort.Write("ATSP,1234,default\r");
                Thread.Sleep(100);
                telnobex.serialPort.Write("ATMD\r");
                Thread.Sleep(100);
                DoNothing = false;
                MessageBox.Show(msgDone);
            }
        }
        /// <summary>
        /// Writes 15 entries of the form "NN-label&gt;value", where the value after '&gt;' is a
        /// list index, a number, or 1/0. A switch counts as on when its *_on image is visible, and
        /// Single and CRLF give 1. Entries 11 to 14 strip ':' from lblString, so the only ':'
        /// before '&gt;' is the appended one. A file that cannot be created shows a warning, and a
        /// failure while writing closes tw.
        /// </summary>
        private void btnSaveSet_Click(object sender, EventArgs e)
        {
            try
            {
                saveFileDialog.FilterIndex = 0;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.FileName = "TelnoBex Settings";
                saveFileDialog.Title = msgSaveLogTitle;
                saveFileDialog.Filter = msgSaveLogTextFilter;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try { tw = new StreamWriter(saveFileDialog.FileName); }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    tw.Write("01-" + lblLanguage.Text + cboLanguage.Text + ">" + cboLanguage.SelectedIndex); tw.Write("\r\n");
                    tw.Write("02-" + lblSiteNumber.Text + ">" + txtSiteNumber.Text); tw.Write("\r\n");
                    string single; int en;
                    if (radioSingle.Checked) { single = radioSingle.Text; en = 1; }
                    else { single = radioContinuous.Text; en = 0; }
                    tw.Write("03-" + lblContinuous.Text + single + ">" + en); tw.Write("\r\n");
                    if (Switch_Dupli_on.Visible) single = "1"; else single = "0";
                    tw.Write("04-" + lblAllow_Duplicates.Text + ">" + single); tw.Write("\r\n");
                    if (Switch_Vibr_on.Visible) single = "1"; else single = "0";
                    tw.Write("05-" + lblVibrator.Text + ">" + single); tw.Write("\r\n");
                    if (Switch_Buzz_on.Visible) single = "1"; else single = "0";
                    tw.Write("06-" + lblBuzzer.Text + ">" + single); tw.Write("\r\n");
                    tw.Write("07-" + lblBlueMode.Text + cboBlueMode.Text + ">" + cboBlueMode.SelectedIndex); tw.Write("\r\n");
                    tw.Write("08-" + lblBluetoothDelay.Text + ">" + numericUpDown1.Value); tw.Write("\r\n");
                    tw.Write("09-" + lblAntennaDelay.Text + ">" + numericUpDown2.Value); tw.Write("\r\n");
                    tw.Write("10-" + lblReaderDelay.Text + ">" + numericUpDown3.Value); tw.Write("\r\n");
                    if (Switch_type_on.Visible) single = "1"; else single = "0";
                    tw.Write("11-" + lblString.Text.Replace(":", " ") + lblTagType.Text + ":>" + single); tw.Write("\r\n");
                    if (Switch_id_on.Visible) single = "1"; else single = "0";
                    tw.Write("12-" + lblString.Text.Replace(":", " ") + lblTagID.Text + ":>" + single); tw.Write("\r\n");
                    if (Switch_time_on.Visible) single = "1"; else single = "0";
                    tw.Write("13-" + lblString.Text.Replace(":", " ") + lblScanTime.Text + ":>" + single); tw.Write("\r\n");
                    if (Switch_site_on.Visible) single = "1"; else single = "0";
                    tw.Write("14-" + lblString.Text.Replace(":", " ") + lblScanSite.Text + ":>" + single); tw.Write("\r\n");
                    if (radioCR.Checked) { single = radioCR.Text; en = 0; }
                    else { single = radioCRLF.Text; en = 1; }
                    tw.Write("15-" + lblEndWith.Text + single + ">" + en); tw.Write("\r\n");
                    tw.Close();
                }
            }
            catch 
            {
                if (tw != null) tw.Close();
            }
        }
        #endregion
    }
}
