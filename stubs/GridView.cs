// Correzione per Mono (non per .NET): il GridView di Mono legge il CommandArgument di un comando Select
// come indice di riga (FormatException per "edit", "SelVAC", "+1", ...). Questa sottoclasse, messa al
// posto di GridView da <tagMapping> in Web.config, seleziona la riga del pulsante come fa .NET:
// RowCommand, poi SelectedIndexChanging e SelectedIndexChanged.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Stubs
{
    public class GridView : System.Web.UI.WebControls.GridView
    {
        protected override bool OnBubbleEvent(object source, EventArgs e)
        {
            GridViewCommandEventArgs args = e as GridViewCommandEventArgs;
            GridViewRow riga = args == null ? null : ((Control)args.CommandSource).NamingContainer as GridViewRow;
            if (riga == null || args.CommandName != DataControlCommands.SelectCommandName)
            {
                return base.OnBubbleEvent(source, e);
            }
            OnRowCommand(args);
            GridViewSelectEventArgs sel = new GridViewSelectEventArgs(riga.RowIndex);
            OnSelectedIndexChanging(sel);
            if (!sel.Cancel)
            {
                SelectedIndex = sel.NewSelectedIndex;
                OnSelectedIndexChanged(EventArgs.Empty);
            }
            return true;
        }
    }
}
