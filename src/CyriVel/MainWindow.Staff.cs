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
            /// <param name="index">Index</param>
            /// <param name="serial">Serial</param>
            /// <param name="name">Name</param>
            /// <param name="up">UT name</param>
            /// <param name="email">email</param>
            public Staff(String index, String serial, String name, String up, String email)
            {
                // Arguments are not in field order: the second argument goes to Serial and the
                // third to Name.
                Index = index; Name = name; Serial = serial; Up = up; Email = email;
            }
            public String Index;
            public String Name;
            public String Serial;
            public String Up;
            public String Email;

        };
    }
}
