/*
 * Checks a user name and password against a fixed in-memory table of users and, on a match, sends
 * a UserMessage carrying that user; otherwise it shows an error text.
 */
using System.Collections.Generic;
using System.Windows.Input;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using MelroVel.BikeDiscovery.ViewModels.Messages;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;

namespace MelroVel.BikeDiscovery.ViewModels
{
	public class LoginViewModel : ViewModelBase
	{
		private string messageError;
		/// <summary>
		/// Keyed by each user's Login with the default comparer, so the name lookup is
		/// case-sensitive.
		/// </summary>
		private readonly Dictionary<string, User> nameToUser;

		public LoginViewModel(IMessenger messenger) : base(messenger)
		{
			LoginCommand = new RelayCommand<string>(OnLoginClicked);

			var admin = new User("admin", "admin321", Privileges.Admin);
			var user = new User("user", "user123", Privileges.Operator);

			nameToUser = new Dictionary<string, User>
			{
				{ admin.Login, admin },
				{ user.Login, user }
			};
		}

		public string UserName { get; set; }

		public string Privilege { get; set; }

		public string MessageError
		{
			get { return messageError; }
			set
			{
				messageError = value;
				RaisePropertyChanged("MessageError");
			}
		}

		public ICommand LoginCommand { get; private set; }

		private void OnLoginClicked(string password)
		{
			// Fails on a null or unknown name or on a password that differs under ordinal
			// comparison; a null password also fails, since Equals(null) is false.
			if (UserName == null || !nameToUser.ContainsKey(UserName) || !nameToUser[UserName].Password.Equals(password))
			{
				MessageError = "Invalid user name and(or) password";
				return;
			}
			MessengerInstance.Send(new UserMessage(nameToUser[UserName]));
		}
	}
}
