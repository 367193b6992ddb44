/*
 * Target page of the auth-key enrolment redirect. It hosts an enrolment control and does nothing
 * on load.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MedPred
{
    public partial class jumper : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
