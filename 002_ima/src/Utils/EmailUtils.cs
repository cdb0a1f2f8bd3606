/*
 * Sends HTML e-mail over SMTP with login credentials and optional TLS, and checks address text.
 * The single-string SendEmail first runs SplitAndValidateRecipients, which refills the static
 * ValidRecipients and InvalidRecipients lists. It then passes the valid addresses to the ArrayList
 * overload, which builds and sends the message. Both report through TBaseStruct: Result 0 on
 * success, or -1 with the exception text in LogMessage. CheckIfEMailsCorrect is a separate, looser
 * check that stores its addresses in the static cf319517baa7a7e1f5e8f74355937890c list. All these
 * static lists are shared by every caller and replaced by each call.
 */
using Utils;
using Utils.Definitions;
using System.Text.RegularExpressions;
using System.Collections;
using System.Net;
using System.Net.Mail;
using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;

namespace Utils 
{
    public class EmailUtils
    {
        /// <summary>
        /// Tokens from the last SplitAndValidateRecipients call that passed IsValidEmailAddress;
        /// created on first use and cleared on each later call.
        /// </summary>
        internal static List<string> ValidRecipients;
        /// <summary>
        /// Tokens from that same call that failed; a non-empty list makes the call return false.
        /// </summary>
        internal static List<string> InvalidRecipients;

        /// <summary>
        /// Email küldés
        /// </summary>
        /// <param name="FromAddress">Ki küldi</param>
        /// <param name="DisplayName">Megjelenített küldő név</param>
        /// <param name="ToAddresses">Címzett(ek)</param>
        /// <param name="SMTPServerAddress">Kimenő SMTP szerver</param>
        /// <param name="UserName">SMTP felhasználó név</param>
        /// <param name="Password">SMTP felhasználó jelszó</param>
        /// <param name="mPriority">Üzenet prioritása</param>
        /// <param name="Attachments">Csatolt fájlok</param>
        /// <param name="mSubject">Üzenet tárgya</param>
        /// <param name="mBody">Üzenet szövege</param>
        /// <param name="port">SMTP port</param>
        /// <param name="useTLS">TLS használata</param>
        public static TBaseStruct SendEmail(
                                            string FromAddress,
                                            string DisplayName,
                                            System.Collections.ArrayList ToAddresses,
                                            string SMTPServerAddress,
                                            string UserName,
                                            string Password,
                                            System.Net.Mail.MailPriority mPriority,
                                            System.Collections.ArrayList Attachments,
                                            string mSubject,
                                            string mBody,
                                            int port,
                                            bool useTLS = false)
        {
            TBaseStruct Result;
            Result = default(TBaseStruct);
            try
            {
                System.Net.Mail.MailMessage localMail = new System.Net.Mail.MailMessage();
                localMail.From = new System.Net.Mail.MailAddress(FromAddress, DisplayName); //Ki küldi az üzenetet
                // Each element is cast to string, so a non-string element throws and ends in the
                // catch; MailAddressCollection.Add also accepts several comma-separated addresses
                // in one element.
                for (int i = 0; i < ToAddresses.Count; i++) //Címzett(ek)
                {
                    localMail.To.Add((string)ToAddresses[i]);
                }
                localMail.Priority = mPriority;

                // The body is always sent as HTML, so plain-text line breaks in mBody are not
                // shown as breaks.
                localMail.IsBodyHtml = true;
                localMail.Body = mBody;//az üzenet tartalma
                // A null list means no attachments; each entry is a file path, and a missing or
                // unreadable file throws here, so the method returns -1.
                if ((Attachments != null))
                {
                    for (int i = 0; i < Attachments.Count; i++)
                    {
                        localMail.Attachments.Add(new System.Net.Mail.Attachment((string)Attachments[i]));
                    }
                }
                localMail.Subject=mSubject;//Üzenet tárgya
                System.Net.Mail.SmtpClient smtpClient = new System.Net.Mail.SmtpClient(SMTPServerAddress, port); //SMTP kiszolgáló
                {
                    smtpClient.UseDefaultCredentials = false;
                    NetworkCredential networkCredential = new NetworkCredential(UserName, Password);
                    smtpClient.Credentials = networkCredential;
                }
                if (useTLS)
                {
                    // The |= adds TLS 1.2 to the process-wide ServicePointManager setting and
                    // keeps the protocols already enabled; the change stays in force for every
                    // later connection in the process.
                    System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12;
                    smtpClient.EnableSsl = true;
                }
                
                // Send throws when the message has no recipients, for example with an empty
                // ToAddresses list, and that also lands in the catch.
                smtpClient.Send(localMail); //Üzenet küldése
                localMail.Dispose();
                Result.Result=0;
                return Result;
            }
            catch (System.Exception ex)
            {
                // Every failure is logged and returned as Result -1 with the exception text;
                // nothing is rethrown, so callers must check Result.
                ima.FileUtils.WriteInLogIMA("Hiba a SendMail során: " + ex.Message);
                Result.Result=-1;
                Result.LogMessage = ex.Message;
                return Result;
            }
        }

        /// <summary>
        /// ToAddress may hold several addresses separated by spaces, commas, semicolons or tabs. If
        /// any token is invalid, nothing is sent and Result -1 comes back with a LogMessage from
        /// gf.tr. A null or empty ToAddress passes validation with no recipients, so the send
        /// itself fails and the other overload returns -1. This overload never sends attachments.
        /// </summary>
        public static TBaseStruct SendEmail(
                                            string FromAddress,
                                            string DisplayName,
                                            string ToAddress,
                                            string SMTPServerAddress,
                                            string UserName,
                                            string Password,
                                            System.Net.Mail.MailPriority mPriority,
                                            string mSubject,
                                            string mBody,
                                            int port,
                                            bool useTLS = false)
        {
            ArrayList AddressArray;
            if (!SplitAndValidateRecipients(ToAddress))
            {
                return new TBaseStruct() { Result = -1, LogMessage = gf.tr("Hibás email cím!") };
            }
            // The valid addresses are copied out of the shared static list into the ArrayList that
            // the other overload expects.
            AddressArray = new System.Collections.ArrayList();
            AddressArray.AddRange(ValidRecipients);
            return SendEmail(
                                FromAddress, 
                                DisplayName, 
                                AddressArray,
                                SMTPServerAddress, 
                                UserName, 
                                Password, 
                                mPriority, 
                                null, 
                                mSubject, 
                                mBody, 
                                port,
                                useTLS);
        }

        /// <summary>
        /// 0, 1 and 2 give Low, Normal and High; any other number, such as -1 or 5, gives Normal.
        /// </summary>
        public static System.Net.Mail.MailPriority MakePriority(int mPriority)
        {
            switch (mPriority)
            {
                case 0: return System.Net.Mail.MailPriority.Low;
                case 1: return System.Net.Mail.MailPriority.Normal;
                case 2: return System.Net.Mail.MailPriority.High;
                default: return System.Net.Mail.MailPriority.Normal;
            }
        }

        internal static bool SplitAndValidateRecipients(string ToAddress)
        {
            string[] Split;
            string Element;
            if (ValidRecipients == null)
                ValidRecipients = new List<string>();
            else
                ValidRecipients.Clear();

            if (InvalidRecipients == null)
                InvalidRecipients = new List<string>();
            else
                InvalidRecipients.Clear();

            if (ToAddress == null)
                ToAddress = "";
            Split = ToAddress.Split(new Char[] { ' ', ',', ';', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var Element_loopVariable in Split)
            {
                Element = Element_loopVariable;
                if (IsValidEmailAddress(Element))
                    ValidRecipients.Add(Element);
                else
                    InvalidRecipients.Add(Element);
            }
            return (InvalidRecipients.Count == 0);

        }

        internal static bool IsValidEmailAddress(string Address)
        {
            // Because \w in .NET also matches accented letters, the listed lowercase accented
            // vowels are rejected here first; other accented letters, including uppercase ones, go
            // on to the regex.
            if (Address.IndexOfAny(new Char[] { 'á', 'é', 'ű', 'ú', 'ő', 'ó', 'ü', 'ö', 'í' }, 0) != -1)
                return false;
            Regex re = new Regex("^\\w[-.\\w]*\\@\\w[-.\\w]*\\w\\.[a-zA-Z]{2,4}$");
            Match m = re.Match(Address);
            return m.Success;
        }

    
        /// <summary>One e-mail address in its plain form (name@domain.tld).</summary>
        public static bool CheckEmailValid(string address)
        {
            return !string.IsNullOrEmpty(address) &&
                System.Text.RegularExpressions.Regex.IsMatch(address.Trim(), @"^[^@\s;,]+@[^@\s;,]+\.[^@\s;,]+$");
        }

        /// <summary>
        /// A list of e-mail addresses separated by ";" or ",": true when there is at least one and
        /// each is valid. The addresses of the last list checked are kept in
        /// cf319517baa7a7e1f5e8f74355937890c.
        /// </summary>
        public static bool CheckIfEMailsCorrect(string addresses)
        {
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            foreach (string part in (addresses ?? "").Split(';', ','))
            {
                string a = part.Trim();
                if (a == "") continue;
                if (!CheckEmailValid(a)) { cf319517baa7a7e1f5e8f74355937890c = new System.Collections.ArrayList(); return false; }
                list.Add(a);
            }
            cf319517baa7a7e1f5e8f74355937890c = list;
            // Null or empty input gives an empty list and false, unlike
            // SplitAndValidateRecipients, which accepts empty text.
            return list.Count > 0;
        }

        public static bool AreEMailsCorrect(string addresses) { return CheckIfEMailsCorrect(addresses); }

        /// <summary>The addresses of the last list checked (CheckIfEMailsCorrect).</summary>
        public static System.Collections.ArrayList cf319517baa7a7e1f5e8f74355937890c = new System.Collections.ArrayList();
    }

    /// <summary>The e-mail check as a text's own method (the user dialog's save); emptyIsValid lets an empty address pass.</summary>
    public static class EmailExtensions
    {
        public static bool IsValidEmail(this string address, bool emptyIsValid)
        {
            if (string.IsNullOrWhiteSpace(address))
                return emptyIsValid;
            return EmailUtils.IsValidEmailAddress(address.Trim());
        }
    }
}
