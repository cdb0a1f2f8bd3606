/*
 * Opens e-mail compose windows so a FastReport report or a subject line can be sent, mostly
 * through Outlook automation over COM. The report methods share one flow: export the report to a
 * PDF in the temp folder, named after the report, then attach that file to a new message. Two of
 * them use an Outlook mail item, and one uses MapiMailMessage with recipients split on semicolons.
 * The Outlook methods catch every exception, show the user a message and write it to the log,
 * while the MapiMailMessage path lets errors reach the caller. ReadSignature returns the user's
 * first HTML mail signature with its image folder paths made absolute.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using FastReport;
using Outlook = Microsoft.Office.Interop.Outlook;

using Exception = System.Exception;
using InvalidOperationException = System.InvalidOperationException;
using OutlookApp = Microsoft.Office.Interop.Outlook.Application;

namespace ima {
	public static class EmailFunctions {
		/// <summary>
		/// Returns an empty string when the Signatures folder is missing, holds no .htm file, or
		/// anything throws.
		/// </summary>
		public static string ReadSignature() {
			try {
				//hämta signatur från appdata
				string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Microsoft\\Signatures";
				string signature = string.Empty;

				DirectoryInfo diInfo = new DirectoryInfo(appDataPath);
				if (diInfo.Exists) {
					// Only the first file GetFiles returns is read, and the code applies no sort
					// of its own.
					FileInfo[] fiInfo = diInfo.GetFiles("*.htm");
					if (fiInfo.Length > 0) {
						//läs signaturen
						StreamReader sr = new StreamReader(fiInfo[0].FullName, Encoding.Default);
						signature = sr.ReadToEnd();
						if (!string.IsNullOrEmpty(signature)) {
							//läs i signatur katalogen och se om det finns några bilder i signaturen
							string nFile = fiInfo[0].Name.Replace(fiInfo[0].Extension, string.Empty);
							signature = signature.Replace(nFile + "_files", appDataPath + "\\" + nFile + "_files");
						}
					}
				}

				return signature;
			} catch {
				return "";
			}
		}

		#region Metoder
		/// <summary>
		/// The null-report check returns silently, but reportName must not be null because Trim
		/// runs before the try block.
		/// </summary>
		public static void StartOutlookEmailDialog(FastReport.Report report, string reportName, string To) {
			if (report==null)
				return;

			// A blank name falls back to the translated word for "Rapport". It is used both for
			// the temp file name and for the attachment's display name.
			if (reportName.Trim() == "")
				reportName = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Rapport");

				try {
					Microsoft.Office.Interop.Outlook.Application oApp = (Microsoft.Office.Interop.Outlook.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("0006F03A-0000-0000-C000-000000000046")));

					Outlook._NameSpace nameSpace = oApp.GetNamespace("MAPI");
					// Logon arguments: no profile, no password, show the profile dialog if needed,
					// new session.
					nameSpace.Logon(null, null, true, true);

					Outlook.MAPIFolder sentFolder = nameSpace.GetDefaultFolder(OlDefaultFolders.olFolderSentMail);

					Outlook._MailItem oMailItem = (Outlook._MailItem)oApp.CreateItem(OlItemType.olMailItem);
					oMailItem.To = To;
					// The sent copy goes to the default Sent Items folder.
					oMailItem.SaveSentMessageFolder = sentFolder;
					
					//skapa tempfil för att bifoga
					string tempFile = System.IO.Path.GetTempPath() + Functions.RemoveInvalidFilePathCharacters(reportName, "") + ".pdf";

					// These PDF settings are repeated in all three report methods, so change them
					// together. Fonts are embedded, copying, annotating and modifying are blocked,
					// and no outline is written.
					FastReport.Export.Pdf.PDFExport pdfexport = new FastReport.Export.Pdf.PDFExport();
					pdfexport.AllowCopy = false;
					pdfexport.EmbeddingFonts = true;
					pdfexport.AllowAnnotate = false;
					pdfexport.AllowModify = false;
					pdfexport.Author = "Institutet";
					pdfexport.Outline = false;
					pdfexport.HideWindowUI = false;
					report.Export(pdfexport, tempFile);

					// The value 1 is the position argument. olByValue copies the file into the
					// message, which is why the temp file can be deleted afterward.
					Attachment oAttachment = oMailItem.Attachments.Add(tempFile,
							Microsoft.Office.Interop.Outlook.OlAttachmentType.olByValue,
							1, reportName);

					oMailItem.HTMLBody = oMailItem.HTMLBody != null ? oMailItem.HTMLBody : "";

					// Display(true) is modal, so the delete below runs only after the compose
					// window is closed.
					oMailItem.Display(true);

					System.IO.File.Delete(tempFile);
				} catch (Exception exc) {
					// The error is classified by its message text. A missing COM class gets the
					// "not installed" notice, and anything else gets the generic notice. Both
					// cases are logged.
					if (exc.Message.Contains("Class not registered")) {
						global::Utils.gf.pMessage("Outlook är inte installerat. Kan inte skicka endast spara i EO");
					} else {
						DialogResult dr = global::Utils.gf.pMessage("Ett okänt fel har uppstått. Felmeddelandet har sparats i loggen. ");
					}
					//Skirv igen felmeddelandet
					FileUtils.WriteInLogIMA("EmailFunctions: " + exc.Message);
				}
		}

		/// <summary>
		/// Opens a blank Outlook message with only a recipient and subject, with no attachment or
		/// temp file.
		/// </summary>
		public static void StartOutlookEmailDialog(string subject, string To) {
			try {
				Microsoft.Office.Interop.Outlook.Application oApp = (Microsoft.Office.Interop.Outlook.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("0006F03A-0000-0000-C000-000000000046")));

				Outlook._NameSpace nameSpace = oApp.GetNamespace("MAPI");
				nameSpace.Logon(null, null, true, true);

				Outlook.MAPIFolder sentFolder = nameSpace.GetDefaultFolder(OlDefaultFolders.olFolderSentMail);

				Outlook._MailItem oMailItem = (Outlook._MailItem)oApp.CreateItem(OlItemType.olMailItem);
				oMailItem.To = To;
				oMailItem.SaveSentMessageFolder = sentFolder;
				oMailItem.Subject = subject;

				oMailItem.Display(true);
			} catch (Exception exc) {
				if (exc.Message.Contains("Class not registered")) {
					global::Utils.gf.pMessage("Outlook är inte installerat. Kan inte skicka endast spara i EO");
				} else global::Utils.gf.pMessage("Ett okänt fel har uppstått. Felmeddelandet har sparats i loggen. ");
				FileUtils.WriteInLogIMA("EmailFunction: " + exc.Message);
			}
		}

		/// <summary>
		/// Has no try/catch, so export or dialog failures propagate to the caller. To must not be
		/// null.
		/// </summary>
		internal static void StartEmailDialog(FastReport.Report report, string reportName, string To) {
			if (report == null)
				return;

			if (reportName.Trim() == "")
				reportName = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Rapport");

			//skapa tempfil för att bifoga
			string tempFile = System.IO.Path.GetTempPath() + Functions.RemoveInvalidFilePathCharacters(reportName, "") + ".pdf";

			FastReport.Export.Pdf.PDFExport pdfexport = new FastReport.Export.Pdf.PDFExport();
			pdfexport.AllowCopy = false;
			pdfexport.EmbeddingFonts = true;
			pdfexport.AllowAnnotate = false;
			pdfexport.AllowModify = false;
			pdfexport.Author = "Institutet";
			pdfexport.Outline = false;
			pdfexport.HideWindowUI = false;
			report.Export(pdfexport, tempFile);

			MapiMailMessage message = new MapiMailMessage("Department of Instruments", "Department of Instruments");
			//om man har angivit maladress till mottagare
			if (To.Trim() != "") {
				string[] mailstomake = To.Split(new char[] { ';' });
				
				foreach (string mailto in mailstomake) {
					if (mailto.Trim() != "")
						message.Recipients.Add(mailto.Trim());
				}
					
			}

			message.Files.Add(tempFile);
			message.ShowDialog();
		}

		/// <summary>
		/// Unlike the first overload, this skips the MAPI logon and the Sent folder setting. It
		/// also shows the window non-modally, so the method returns while the message stays open.
		/// </summary>
		public static void StartOutlook(FastReport.Report report, string reportName, string To) {
			if (report == null)
				return;

			if (reportName.Trim() == "")
				reportName = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Rapport");

			try {
				OutlookApp oApp = (OutlookApp)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("0006F03A-0000-0000-C000-000000000046")));

				Outlook.MailItem oMailItem = (Outlook.MailItem)oApp.CreateItem(OlItemType.olMailItem);
				oMailItem.To = To;
				//skapa tempfil för att bifoga
				string tempFile = System.IO.Path.GetTempPath() + Functions.RemoveInvalidFilePathCharacters(reportName, "") + ".pdf";

				FastReport.Export.Pdf.PDFExport pdfexport = new FastReport.Export.Pdf.PDFExport();
				pdfexport.AllowCopy = false;
				pdfexport.EmbeddingFonts = true;
				pdfexport.AllowAnnotate = false;
				pdfexport.AllowModify = false;
				pdfexport.Author = "Institutet";
				pdfexport.Outline = false;
				pdfexport.HideWindowUI = false;
				report.Export(pdfexport, tempFile);

				oMailItem.Attachments.Add(tempFile,
						Microsoft.Office.Interop.Outlook.OlAttachmentType.olByValue,
						1, reportName);

				((Outlook._MailItem)oMailItem).Display(false);
				oMailItem.HTMLBody = oMailItem.HTMLBody != null ? oMailItem.HTMLBody : "";
				System.IO.File.Delete(tempFile);
			} catch (Exception exc) {
				if (exc.Message.Contains("Class not registered")) {
					global::Utils.gf.pMessage("Outlook är inte installerat. Kan inte skicka endast spara i EO");
				} else {
					DialogResult dr = global::Utils.gf.pMessage("Ett okänt fel har uppstått. Felmeddelandet har sparats i loggen. ");
				}
				FileUtils.WriteInLogIMA("EmailFunctions: " + exc.Message);
			}
		}
		#endregion
	}
}
