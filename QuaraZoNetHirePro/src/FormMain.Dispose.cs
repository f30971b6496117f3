/*
 * Releases the form's designer-created component container when the form is disposed explicitly,
 * then hands over to the base Form so it can release its own resources.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Web.Services.Protocols;
using QuaraZo.NetHirePro.Enums.Client;
using QuaraZo.NetHirePro.Helpers;
using System.Resources;
using QuaraZo.NetHirePro.WebReferenceNetHire;

namespace QuaraZo.NetHirePro
{
    /// <summary>
    /// NetHirePro Hauptformular mit Funktionen zur Darstellung aller wichtigen Elemente
    /// </summary>
    public partial class FormMain : Form
    {
        #region Containerelement


        #endregion // Containerelement


        #region Private Attribute


        #endregion // Private Attribute


        #region Formatvariablen


        #endregion // Formatvariablen

        /// <summary>
        /// Bereinigt alle verwendeten Ressourcen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call, where disposing is true;
            // the null check covers a form that has no component container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Forwarded whether or not disposing is true, so the base Form always releases its own
            // resources.
            base.Dispose(disposing);
        }
    }
}
