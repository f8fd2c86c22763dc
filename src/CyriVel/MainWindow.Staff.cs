using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Management;
using System.Resources;

namespace CyriVel
{
    /// <summary>
    /// Main window for TelnoBex Manager
    /// </summary>
    public partial class MainWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Inner class which represent a staff
        /// </summary>
        [Serializable()]
        private class Staff
        {
            /// <summary>
            /// Full constructor
            /// </summary>
            /// <param name="A">Index</param>
            /// <param name="B">Serial</param>
            /// <param name="C">Nmae</param>
            /// <param name="D">UT name</param>
            /// <param name="E">email</param>
            public Staff(String A, String B, String C, String D, String E)
            {
                // Arguments are not in field order: the second argument goes to Serial and the
                // third to Name.
                Index = A; Name = C; Serial = B; Up = D; Email = E;
            }
            public String Index;
            public String Name;
            public String Serial;
            public String Up;
            public String Email;

        };
    }
}
