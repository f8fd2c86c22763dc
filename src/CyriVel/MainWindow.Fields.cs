/*
 * Declares more state for the MainWindow form: connection and download counters, a static ListView
 * reference and open flag, text reader and writer handles, a Telnobex object, two digit constants,
 * and many public strings. Those strings hold file names, messages in an unsuffixed set plus En,
 * Fr and Sp sets, help topics and separators.
 */
using System.Windows.Forms;

using System.Net.Mail;

using System.IO;


namespace CyriVel
{
    public partial class MainWindow
    {
        private System.Reflection.Assembly _assembly;
        private StreamReader _textStreamReader;
        int connAlive = 0;
        int downloadAlive = 0;
        int downloadEmpty = 0;

        /// <summary>
        /// Static, so ListV and formopen are shared by every MainWindow instance and reachable as
        /// MainWindow.ListV without a form reference.
        /// </summary>
        public static ListView ListV;
        public static bool formopen;
        bool b_DownLoad_GuideNumber;
        bool flagMakeQuickDisconnect;

        System.IO.TextWriter tw;
        System.IO.TextReader tr;
        int Language_selected = 0;
        bool flagIsInDowload = false;
        bool insearch = false;

        /// <summary>
        /// Field initializers run before any constructor body, so telnobex is already set when the
        /// constructor starts.
        /// </summary>
        Telnobex telnobex = Telnobex.getInstance();
        TelnobexManager.GuideSira GuideSira;

        const int base10 = 10;
        /// <summary>
        /// 48 is the character code of '0', so subtracting it from a digit character gives its
        /// value: '7' (55) minus 48 is 7.
        /// </summary>
        const int asciiDiff = 48;

        /// <summary>
        /// Public and not const, so other code can change this delay at run time; it starts at
        /// 1000.
        /// </summary>
        public int DELAY_CONN = 1000;

        public string filenamesoft;
        public string filename5;
        public string filename6;
        public string filename7;
        public string filename8;
        public string filename9;


        public string msgnamesoft;
        public string msgname5;
        public string msgname6;
        public string msgname7;
        public string msgname8;
        public string msgname9;
        public string msgnamesoftEn;
        public string msgname5En;
        public string msgname6En;
        public string msgname7En;
        public string msgname8En;
        public string msgname9En;
        public string msgnamesoftFr;
        public string msgname5Fr;
        public string msgname6Fr;
        public string msgname7Fr;
        public string msgname8Fr;
        public string msgname9Fr;
        public string msgnamesoftSp;
        public string msgname5Sp;
        public string msgname6Sp;
        public string msgname7Sp;
        public string msgname8Sp;
        public string msgname9Sp;

        public string NewsEn;
        public string NewsFr;
        public string NewsSp;

        public string Mail_name;
        public string Mail_pw;

        public string Userguide;
        public string topic1;
        public string topic2;
        public string topic3;
        public string topic4;
        public string topic5;
        public string topic6;
        public string topic7;
        public string topic8;
        public string topic9;
        public string topic10;
        public string topic11;
        public string topic12;
        public string sep;
        public string sep2;
        public string sep3;
        public string Tag_ID;
        public string lbcharging;
        public string lbfullcharge;
    }
}
