/*
 * Sends plain e-mail from one stored sender account through an SMTP server and checks the rough
 * shape of an e-mail address. A Mailer is built with the account address, password, port and
 * server, and all four can be changed through properties between sends. SendMail builds a new SMTP
 * client and message on every call and turns any failure into a false result, keeping the error
 * text for SendingError. IsValid is static and needs no instance.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;

namespace Utils.Misc
{
	/// <summary>
	/// An extensible mailer class
	/// </summary>
	public class Mailer
	{
		/* ------------------------------- Variables --------------------------------- */
		#region Variables
		protected string vAddress;
		protected string vPassword;
		protected string vSMTPServer;
		/// <summary>
		/// Set only when a send fails, so a later successful send leaves the earlier text in place.
		/// </summary>
		protected string vSendingErrorMessage = "";
		/// <summary>
		/// The default of 25 is always overwritten by the only constructor.
		/// </summary>
		protected int vPort = 25;
		#endregion Variables

		/* ----------------------- Constructors & Destructors ------------------------ */
		#region Constructors & Destructors

		/// <summary>
		/// Sets the address and the password for the sending mail account
		/// </summary>
		/// <param name="_Address">The address of the account</param>
		/// <param name="_Password">The password of the account</param>
		/// <param name="_Port">Port of the sender mail server</param>
		/// <param name="_SMTPServer">SMTP Address of the server</param>
		public Mailer(string _Address, string _Password, int _Port, string _SMTPServer)
		{
			vPassword = _Password;
			vAddress = _Address;
			vPort = _Port;
			vSMTPServer = _SMTPServer;
		}
		#endregion Constructors & Destructors

		/// <summary>
		/// Sends a mail to the given address
		/// </summary>
		/// <param name="to">Recipient mail address</param>
		/// <param name="subject">Subject</param>
		/// <param name="message">Content of the body of the mail</param>
		/// <returns>Returns true if all went ok, else false</returns>
		public bool SendMail(string to, string subject, string message)
		{
			try
			{
				// A new client is built per call, so property changes take effect on the next
				// send.
				SmtpClient sc = new SmtpClient();
				// The sender address also serves as the SMTP user name.
				sc.Credentials = new NetworkCredential(vAddress, vPassword);
				sc.Port = vPort;
				sc.Host = vSMTPServer;
				// SSL is turned off, so the server must accept the connection and login without
				// TLS on this port.
				sc.EnableSsl = false;

				MailMessage mm = new MailMessage();
				mm.From = new MailAddress(vAddress);
				// MailAddressCollection.Add parses the text and can take several comma-separated
				// addresses. A malformed address throws FormatException, which is caught below and
				// reported as a failed send.
				mm.To.Add(to);
				mm.Subject = subject;
				mm.Body = message;
				mm.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;
				mm.ReplyTo = new MailAddress(vAddress);

				// Send blocks until the server accepts or rejects the message.
				sc.Send(mm);
			}
			catch (Exception e)	// SI une erreur se soulève
			{
				vSendingErrorMessage = e.Message;
				return false;
			}
			return true;
		}

		/// <summary>
		/// Check if the mail address is valid. The format must be owner@domain.ext
		/// </summary>
		/// <param name="Email">The address to check</param>
		/// <returns>True is valid, false if not valid</returns>
		public static bool IsValid(string Email)
		{
			// A null address is rejected before any index lookup could throw.
			if (Email == null) return (false);

			int index, lastindex;
			index = Email.IndexOf('@');
			lastindex = Email.LastIndexOf('@');

			// index > 0 ==> L'arobase ne peut être le premier caractère
			// lastindex == index ==> Une seule arobase dans la ligne
			// index < Email.Length-1 ==> Le dernier caractère ne peut être une arobase non plus
			// Regex.IsMatch(Email, "(\\w+)@(\\w+)\\.(\\w+)") ==> Correspond au schéma 'aaaa@bbbb.ccc' sinon c'est faux.
			return (index > 0) && (lastindex == index) && (index < Email.Length - 1) &&
				   System.Text.RegularExpressions.Regex.IsMatch(Email, "(\\w+)@(\\w+)\\.(\\w+)");
		}

		/* ------------------------------ Properties ------------------------------- */
		#region Properties
		/// <summary>
		/// The address for sending a mail
		/// </summary>
		public string Address
		{
			get { return vAddress; }
			set { vAddress = value; }
		}

		/// <summary>
		/// The password for the given address
		/// </summary>
		public string Password
		{
			get { return vPassword; }
			set { vPassword = value; }
		}

		/// <summary>
		/// Gets the text error for the actual sending
		/// </summary>
		public string SendingError
		{
			get { return vSendingErrorMessage; }
		}

		/// <summary>
		/// Port of the sending mail server
		/// </summary>
		public int Port
		{
			get { return vPort; }
			set { vPort = value; }
		}

		/// <summary>
		/// SMTP Address of the server
		/// </summary>
		public string SMTPServer
		{
			get { return vSMTPServer; }
			set { vSMTPServer = value; }
		}
		#endregion Properties
	}
}
