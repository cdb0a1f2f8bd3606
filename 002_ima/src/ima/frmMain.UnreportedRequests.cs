/*
 * Adds to the main form a check of whether an invoice export record still counts as unreported,
 * judged only by its export status.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Specialized;
using System.Data.Common;

using Utils;
using System.Security.Cryptography;
using DatabaseUtils;
using Repository;
using ima;
using System.Web;
using System.Security.Policy;
using System.Security.Principal;
using Newtonsoft.Json;
using FastReport;
using pComponents;



namespace ima
{
    public partial class frmMain : Repository.frmBaseMain
    {
        /// <summary>
        /// Returns true for any status other than DONE and REPORTEDALREADY, so every remaining
        /// status value counts as unreported.
        /// </summary>
        private static bool IsUnreported(NavExport.InvoiceExportRecord request) => request.Status != NavExport.ExportStatus.DONE && request.Status != NavExport.ExportStatus.REPORTEDALREADY;
    }
}
