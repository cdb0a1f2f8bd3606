/*
 * Signs documents through a remote signing service and can then email the signed result as an
 * e-invoice attachment. The two wrapper SignDocument overloads check the authentication setting
 * and call SignDocumentInSession, which makes three HTTP requests: a PUT that opens a session, a
 * PUT that sends the signature parameters, and a POST that uploads the bytes and gets the signed
 * bytes back. The wrappers keep the signed output only when it is longer than the input, then pass
 * the result to SendEInvoiceEmail, which reads the mail settings from SettingsFromDB. The other
 * SignDocument overload instead makes one oneStepSign call through the SignAssist client. Failures
 * are reported as a non-empty message string, and an empty string means success.
 */
namespace A {
    using System;
    using System.Collections;
    using System.Net;
    using System.Net.Mail;
    using Utils;

    internal class c1120912325bdd7ebaeb3edf5187dd55a {
        /// <summary>
        /// Resolved once when the type is initialized. Every session URL in SignDocumentInSession
        /// starts with this value.
        /// </summary>
        public static string BaseUrl = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3632576);
        /// <summary>
        /// Counts the emails attempted by support users for the life of the process and is never
        /// reset here. The pre-increment in SendEInvoiceEmail lets counts 1 to 5 through and turns
        /// the sixth attempt into a silent "" return.
        /// </summary>
        static int supportSendCount = 0;

        public c1120912325bdd7ebaeb3edf5187dd55a() {
        }

        /// <summary>
        /// Returns "" on success, or the first error text met. signedDocument is set to an empty
        /// array first, so any early return leaves callers with a zero-length result, which the
        /// wrappers treat as nothing to keep. By default the signature image is placed at x 435, y
        /// 10 with width 150.
        /// </summary>
        public static string SignDocumentInSession(byte[] documentBytes, string fileName, out byte[] signedDocument, string reason, bool useAlternateProfile, string contactInfo, string location, int xAxis = 435, int yAxis = 10, int width = 150) {
            string error = "";
            signedDocument = new byte[0];
            // ServicePointManager is process-wide, so this turns off Expect: 100-continue for
            // later requests, not just the ones made here.
            ServicePointManager.Expect100Continue = false;

            try {
                string url = BaseUrl + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631817);
                // The text returned by this first PUT is used as the session id. Failures come
                // back through the error out parameter rather than as exceptions.
                string sessionId = c1138e95abfb9d8c184294786629daf65.c082f8124d6f50b63ec950566e3e55b08(url, out error, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631856), ima.Utils.RequestMethod.PUT, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631877), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631877), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631898), null);
                // LogError writes nothing when error is empty, so it is safe to call after every
                // request.
                LogError(error, url, fileName);
                if (error != "")
                    return error;

                // sessionUrl is kept so that both later requests can build their endpoints on the
                // same session.
                string sessionUrl = BaseUrl + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631909) + sessionId;
                url = sessionUrl + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631950);
                // Prefixes the caller's reason with translated text and a separator. string.Join
                // treats a null reason as empty, so a null still yields the prefix and separator.
                reason = string.Join(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2397948), new string[2] {
                    Utils.gf.tr(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631973)),
                    reason
                });
                string profile = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3632006);

                if (useAlternateProfile)
                    profile = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3632039);

                // The nested generic objects carry the profile, then reason and location, then an
                // encoded image value with xAxis, yAxis and width.
                // cd3132f627875866120aa6978f10c2c7d turns them into the request body.
                string requestBody = c1138e95abfb9d8c184294786629daf65.cd3132f627875866120aa6978f10c2c7d(new cd7930cdb052dda31265e020aade1c8a9<string, c8c6130894b2f92f52a8ae3e5745dfad5<string, string, c6f8e88b6fe1b873da8122a49ecb668fe<string, int, int, int>>>(profile, new c8c6130894b2f92f52a8ae3e5745dfad5<string, string, c6f8e88b6fe1b873da8122a49ecb668fe<string, int, int, int>>(reason, location, new c6f8e88b6fe1b873da8122a49ecb668fe<string, int, int, int>(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3632072), xAxis, yAxis, width))));
                // Only the error output decides whether the upload goes ahead.
                string response = c1138e95abfb9d8c184294786629daf65.c082f8124d6f50b63ec950566e3e55b08(url, out error, requestBody, ima.Utils.RequestMethod.PUT, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3632093), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631877), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631898), null);
                LogError(error, url, fileName);
                if (error != "")
                    return error;

                // The file name is passed through c301880925c463376b687415bd65ca53b before it is
                // appended to the upload URL.
                url = sessionUrl + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3632126) + c1138e95abfb9d8c184294786629daf65.c301880925c463376b687415bd65ca53b(fileName);
                signedDocument = c1138e95abfb9d8c184294786629daf65.cc4adc3ed9bd97383574f65fee0b03ea8(url, documentBytes, out error, ima.Utils.RequestMethod.POST, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631877), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3632157), null);
                // There is no early return here; an upload error falls through to the final return
                // error.
                LogError(error, url, fileName);
            } catch (System.Exception ex) {
                return ex.Message;
            }

            return error;
        }

        /// <summary>
        /// Joins three fixed labels with the error, URL and file name into one log entry. A null or
        /// empty error writes nothing.
        /// </summary>
        public static void LogError(string error, string url, string fileName) {
            if (!string.IsNullOrEmpty(error)) {
                string[] parts = new string[6];
                parts[0] = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3632206);
                parts[1] = error;
                parts[2] = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3632239);
                parts[3] = url;
                parts[4] = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3632264);
                parts[5] = fileName;
                ima.FileUtils.WriteInLogIMA(string.Concat(parts));
            }
        }

        /// <summary>
        /// Builds a single oneStepSign request for the SignAssist client: PAdES baseline B,
        /// enveloped. The contact info comes from the company name, and an empty or null reason is
        /// replaced by a translated default.
        /// </summary>
        public static string SignDocument(byte[] documentBytes, string fileName, out byte[] signedDocument, string reason, string contactInfo, string location, int xAxis = 435, int yAxis = 10, int width = 150) {
            ima.SignAssist.SignatureClient client = new ima.SignAssist.SignatureClient();
            signedDocument = new byte[0];
            if (string.IsNullOrEmpty(reason))
                reason = Utils.gf.tr(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3632269));

            ima.SignAssist.oneStepSign signRequest = new ima.SignAssist.oneStepSign();
            signRequest.keyHolderAlias = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3631856);
            signRequest.remoteSignatureParameters = new ima.SignAssist.SignatureParameters {
                signatureLevel = ima.SignAssist.signatureLevel.PAdES_BASELINE_B,
                signaturePackaging = ima.SignAssist.signaturePackaging.ENVELOPED,
                signaturePackagingSpecified = true,
                pades = new ima.SignAssist.remotePadesSignatureParameters {
                    contactInfo = GV.gv.Company.Name,
                    imageParameters = new ima.SignAssist.remoteSignatureImageParameters {
                        image = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3632298),
                        xAxis = xAxis,
                        yAxis = yAxis,
                        width = width,
                        widthSpecified = true
                    },
                    location = location,
                    reason = reason
                }
            };
            signRequest.docName = fileName;
            // Asks the service to skip validation, and the document bytes are sent inline with the
            // request.
            signRequest.skipValidate = true;
            signRequest.documentBinary = documentBytes;
            ima.SignAssist.oneStepSign request = signRequest;

            try {
                // A registry value, when present, overrides the signature level by enum name. A
                // name that does not parse makes Enum.Parse throw, and the catch below returns
                // that message.
                if (!string.IsNullOrEmpty(RegUtils.GetRegStringValue(GV.gv.RegistryRoot, GV.gv.RegistryKey, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3632329))))
                    request.remoteSignatureParameters.signatureLevel = (ima.SignAssist.signatureLevel)Enum.Parse(typeof(ima.SignAssist.signatureLevel), RegUtils.GetRegStringValue(GV.gv.RegistryRoot, GV.gv.RegistryKey, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3632329)));

                ima.SignAssist.oneStepSignResponse response = client.oneStepSign(request);
                // The signed bytes come from SignatureResult, and "" signals success to the
                // caller.
                signedDocument = response.SignatureResult.signedDocument;
                return "";
            } catch (System.Exception ex) {
                return ex.Message;
            }
        }

        /// <summary>
        /// Signs a file in place. It returns "" at once, without signing or emailing, when
        /// sett_use_authentication is off.
        /// </summary>
        public static string SignDocument(string filePath, string reason, bool useAlternateProfile = false, string emailAddress = "") {
            try {
                if (!ima.SettingsFromDB.sett_use_authentication)
                    return "";

                string fileName = System.IO.Path.GetFileName(filePath);
                byte[] documentBytes = System.IO.File.ReadAllBytes(filePath);
                byte[] signedDocument;
                string error = SignDocumentInSession(documentBytes, fileName, out signedDocument, reason, useAlternateProfile, "", "", 435, 10, 150);
                // Turns a returned error into an exception so that it goes through the same
                // logging and message mapping as real exceptions.
                if (error != "")
                    throw new System.ApplicationException(error);
                // A longer result is required before overwriting the file. For example, a
                // 10,000-byte input with an empty result leaves the file untouched.
                if (signedDocument.Length > documentBytes.Length)
                    System.IO.File.WriteAllBytes(filePath, signedDocument);
                // When signing succeeds, the email outcome becomes the return value.
                return SendEInvoiceEmail(emailAddress, filePath);
            } catch (System.Exception ex) {
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3632372) + ex.Message);
                // Messages that contain one fixed fragment are replaced by a fixed message; any
                // other message is returned as is.
                if (ex.Message.Contains(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3632405)))
                    return c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3632444);
                else
                    return ex.Message;
            }
        }

        /// <summary>
        /// Same flow as the file overload, but it replaces the caller's array through ref only when
        /// the signed result is longer. The array is then emailed as bytes.
        /// </summary>
        public static string SignDocument(string fileName, ref byte[] documentBytes, string reason, bool useAlternateProfile = false, string emailAddress = "", string contactInfo = "", string location = "") {
            try {
                if (!ima.SettingsFromDB.sett_use_authentication)
                    return "";
                byte[] signedDocument = new byte[0];
                string error = SignDocumentInSession(documentBytes, fileName, out signedDocument, reason, useAlternateProfile, contactInfo, location, 435, 10, 150);
                if (error != "")
                    throw new System.ApplicationException(error);
                if (signedDocument.Length > documentBytes.Length)
                    documentBytes = signedDocument;
                return SendEInvoiceEmail(emailAddress, "", documentBytes);
            } catch (System.Exception ex) {
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3632372) + ex.Message);
                if (ex.Message.Contains(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3632405)))
                    return c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3632444);
                else
                    return ex.Message;
            }
        }

        /// <summary>
        /// Returns "" when e-invoice sending is off, when the address is empty, when a support user
        /// is over the limit, or after a successful send. A non-empty return is a validation or
        /// send error.
        /// </summary>
        public static string SendEInvoiceEmail(string emailAddress, string attachmentPath = "", byte[] attachmentBytes = null) {
            if (ima.SettingsFromDB.sett_e_invoice_email_sending) {
                if (!string.IsNullOrEmpty(emailAddress)) {
                    // The secondary address is appended before validation, so both addresses must
                    // pass AreEMailsCorrect.
                    if (!string.IsNullOrEmpty(ima.SettingsFromDB.sett_e_invoice_email_secondary_to_address))
                        emailAddress = emailAddress + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(114725) + ima.SettingsFromDB.sett_e_invoice_email_secondary_to_address;
                    if (!Utils.EmailUtils.AreEMailsCorrect(emailAddress))
                        return Utils.gf.tr(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2118790));
                    System.Collections.ArrayList recipients = new System.Collections.ArrayList();
                    // Recipients start from the collection held in
                    // EmailUtils.cf319517baa7a7e1f5e8f74355937890c.
                    recipients.AddRange((ICollection)Utils.EmailUtils.cf319517baa7a7e1f5e8f74355937890c);
                    if (attachmentBytes != null) {
                        // Given bytes take priority over any path passed in. They are written to a
                        // new path made from a temp file name plus a fixed suffix.
                        attachmentPath = System.IO.Path.GetTempFileName() + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(358808);
                        System.IO.File.WriteAllBytes(attachmentPath, attachmentBytes);
                    }

                    System.Collections.ArrayList attachments = new ArrayList();
                    attachments.Add((object)attachmentPath);
                    // For support users the recipient list is cleared and replaced with a single
                    // fixed address, and sends are capped through supportSendCount.
                    if (GV.gv.UserData.isSupport) {
                        if (++supportSendCount > 5)
                            return "";
                        recipients.Clear();
                        recipients.Add(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3632539));
                    }

                    Definitions.TBaseStruct sendResult = Utils.EmailUtils.SendEmail(ima.SettingsFromDB.sett_e_invoice_email_from_address, ima.SettingsFromDB.sett_e_invoice_email_from_address, recipients, ima.SettingsFromDB.sett_e_invoice_email_server_address, ima.SettingsFromDB.sett_e_invoice_email_server_username, ima.SettingsFromDB.sett_e_invoice_email_server_password, MailPriority.Normal, attachments, ima.SettingsFromDB.sett_e_invoice_email_subject, ima.SettingsFromDB.sett_e_invoice_email_template, ima.SettingsFromDB.sett_e_invoice_email_server_port, ima.SettingsFromDB.sett_e_invoice_email_server_tls);
                    // Any non-zero Result is reported as one fixed message; the send's own error
                    // details are not passed on.
                    if (sendResult.Result != 0)
                        return c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3587381);
                }
            }
            return "";
        }
    }
}
