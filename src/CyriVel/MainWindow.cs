using System;
using System.Windows.Forms;

using InTheHand.Net;
using InTheHand.Net.Bluetooth;
using System.Management;

namespace CyriVel
{
    public partial class MainWindow 
    {
        /// <summary>
        /// Starts as a single space, not empty. string.IsNullOrEmpty is false for it before any
        /// file is chosen, but IsNullOrWhiteSpace is true.
        /// </summary>
        public string fileName = " ";
        public string version = " ";
        public string msgUploadprog;
        public string msgUploadDone;
        /// <summary>
        /// Starts as the literal "none". C# string == is case-sensitive, so any test against this
        /// field must use the exact same spelling and case.
        /// </summary>
        public string upgradeStatus = "none";
        public int tt;  //programming memory checkbobx
        public int step; //programming counter
        public int flagboth; //flag if both type are checked
        public int IC_CHOICE; // rscardreader battery controller
        public int ic;  //rscardreader battery controller
        public int Bluemode; //1 for master reader, 2 for slave reader
        public int VERSION_NUMBER; //reader version
        public int nbPage; // programming memory
        /// <summary>
        /// 0x01 and 0x02 are separate bits, so both can be held in one int as 0x03 and each can be
        /// tested with a bitwise AND. These are public instance fields, not constants, so any code
        /// can change them at run time.
        /// </summary>
        public int ACTIVE_MAIN = 0x01; //rscardreader
        public int ACTIVE_RFID = 0x02;  //rscardreader
        public int flashStartPage; //programming memory
        public int flashEndPage; //programming memory
        public int p = 0; //used in programming; counter of pages
        /// <summary>
        /// A received length can't be negative, so -1 stands apart from an empty payload of 0.
        /// </summary>
        public int readCommLen = -1;  //length of the data payload recieved
        public int timout = 0;
        public int flashPageChecksum;
        public int Stop; //emergency stop
        public int Version; //reader version
        public int SubVersion; //reader subversion
        public int Port_use; //1= COM port, 2= bluetoothports

        public bool done = false;
        public bool done1 = false;
        public bool done2 = false;
        public bool ready = false;  //programming
        public bool readydata = false; //programming
        public bool flag_error = false;
        public bool Flagstop = false; //emergency stop
        public string data;
        /// <summary>
        /// These are unsigned, so subtracting a larger value wraps around instead of going
        /// negative. For example, 0x100 - 0x200 gives 0xFFFFFF00.
        /// </summary>
        public uint flashStartAddress;
        public uint flashEndAddress;
        public uint flashLen;
        public string retPort;

        public bool flagWaitingBTLQ = false;
        public bool notfound = false;
        public bool FoundReader = false;
        public bool flagnewver1time = false;
        public bool Port_ok = false;
        public bool Connect_ok = false;
        public bool ErrorVer = false; //used when checking reader version

        public bool AlphaSite = false; //true if site name must be user defined
        public bool AIDAck = false; //used in animal id programming
        public bool ProgMode = false; //true if transfer of firmware or animalid
        public bool DoNothing = false;
        public int oneToSend; //used in Animal ID programming: number of characters to read per USB report
        public int maxToSend;  //number of characters in Animal ID programming
        public int StepAniID; //counter in animal id programming
        public int timeoutAniID;
        /// <summary>
        /// ProgressBar.Value is an int, so this decimal has to be converted before it is assigned
        /// to a progress bar.
        /// </summary>
        public decimal Progdec; //progressbar
        private string msgEIDlength = "-1";
        private string msgEraseAID = "0";

        public int VarToSend;  //used in variabes programming: number of characters to read per USB report
        public int maxVarToSend;  //number of characters in Variables programming         
        public int StepVar; //counter in variables programming
        public int timeoutVar;
        public int Q; //used to convert ascii 30 => 31
        public string output;
        
        bool flagWaitingAnImportantResponse = false;
        int downloadTagCounter = 0; // value of 0x09 from pipe instead of length of the data payload.
        private int kk;

        public uint IntLanguage = 0;
        private string searchbt;

        private string btconnect_text;
        private string btdisconnect_text;

        private string msgEraseConfirm;
        private string msgSaveLogTextFilter;
        private string msgSaveLogExcelFilter;
        private string msgWrongCOMPort;
        private string msgBluetoothConfig;
        private string msgResetDefault;
        private string msgSaveLogTitle;
        private string msgCopyDone;
        private string msgDownloadCanNotFinish;
        private string msgCOMPortError;
        private string msgnotfound;
        private string msgunableOnline;
        private string msgNewVerMan;
        private string msgNewVerReader;
        private string msgUpToDate;
        private string msgBTMasterError1;
        private string msgBTMasterError3;
        private string msgDone;
        private string msgConnectionTimeout;
        private string msgRegisteredName;
        private string serialnumber; // it used to be a uint, but now it's a string
        private string msgBeforeDownload;
        private string msgMissingField;
        private string msgRegOK;
        private string msgRegFail;
        private string msgRegDupl;
        private string msgSerOnly;
        private string msgRegisterFirst;

        private string msgtt1;
        private string msgtt2;
        private string msgtt3;
        private string msgtt4;
        private string msgtt5;
        private string msgtt6;
        private string msgtt7;
        private string msgtt8;
        private string msgtt9;
        private string msgmax30;
        private string msgwritevar;
        private string msgerasevar;
    }

}
