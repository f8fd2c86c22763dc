// PLACEHOLDER
using System.Windows.Forms;
namespace TelnobexManager
{
    public class Formulaires : Form
    {
        public void addnewdata() { }
    }
}
