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

        private IContainer components;

        #endregion // Containerelement


        #region Private Attribute

        private ListView _listViewContent;
        private Label _labelPageTitle;

        /// <summary>
        /// readonly, so the logon info keeps the same instance for the form's lifetime. All server
        /// calls use its handle.
        /// </summary>
        private readonly LogonInfo _currentLogonInfo;

        #endregion // Private Attribute


        #region Formatvariablen

        private ResourceManager _myResourceManager;

        /// <summary>
        /// Chooses which detail print is used for the selected list item.
        /// </summary>
        private EnumListViewTypes _listViewType;

        #endregion // Formatvariablen

        /// <summary>
        /// Bereinigt alle verwendeten Ressourcen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is only disposed for an explicit Dispose call. The base
            // form is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
