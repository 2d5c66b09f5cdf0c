using System;


namespace App.Dialogs {
	/// <summary>
	/// Registration record kept in the user-info file; every member may stay null until set.
	/// </summary>
	internal class ExportOptions {
		private string deviceCode;
		private string email;
		private string activationCode;
		private string userName;
		private DateTimeOffset? registeredOn;

		internal string DeviceCode {
			get { return deviceCode; }
			set { deviceCode = value; }
		}

		internal string Email {
			get { return email; }
			set { email = value; }
		}

		internal string ActivationCode {
			get { return activationCode; }
			set { activationCode = value; }
		}

		internal string UserName {
			get { return userName; }
			set { userName = value; }
		}

		internal DateTimeOffset? RegisteredOn {
			get { return registeredOn; }
			set { registeredOn = value; }
		}
	}
}
