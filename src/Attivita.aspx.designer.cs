namespace MedPred {
    
    
    public partial class Attivita {
        
        /// <summary>
        /// mod_fileUpload1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::MedPred.WebUserControls.mod_fileUpload mod_fileUpload1;
    }
}
