/*
 * Page that hosts a file-upload user control. Its code-behind does nothing on load.
 */
using MedPred.WebUserControls;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MedPred
{
    public partial class Attivita : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
