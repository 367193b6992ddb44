namespace MedPred {
    
    
    public partial class Visite {
        
        /// <summary>
        /// ElencoVisite control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::MedPred.WebUserControls.mod_ElencoVisitePaziente ElencoVisite;
    }
}
