/*
 * Wraps an SMS account behind one object: the username, password, recipients, sender, body and
 * flags set through the properties or constructors are handed to a new SMSOnline.Send or
 * Schedule.Schedule instance on each call. No method keeps a client between calls. Send writes
 * back into the RecID and Status arrays, so those hold the last send's results. Every method wraps
 * any failure in a new Exception with a fixed message and the original as InnerException, so
 * callers should inspect InnerException for the cause.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace SMS
{
	public class SendSMS
	{
		string _username;
		string _password;
		string[] _to;
		string _from;
		string _body;
		bool _isFlash;
		string _udh;
		/// <summary>
		/// Filled by Send through ref, so it holds what the last SendSms call wrote back.
		/// </summary>
		string[] _recID;
		sbyte[] _status;

		public string Username
		{
			get
			{
				return _username;
			}
			set
			{
				_username = value;
			}
		}
		public string Password
		{
			get
			{
				return _password;
			}
			set
			{
				_password = value;
			}
		}
		public string[] To
		{
			get
			{
				return _to;
			}
			set
			{
				_to = value;
			}
		}
		public string From
		{
			get
			{
				return _from;
			}
			set
			{
				_from = value;
			}
		}
		public string Body
		{
			get
			{
				return _body;
			}
			set
			{
				_body = value;
			}
		}
		public bool IsFlash
		{
			get
			{
				return _isFlash;
			}
			set
			{
				_isFlash = value;
			}
		}
		public string UDH
		{
			get
			{
				return _udh;
			}
			set
			{
				_udh = value;
			}
		}
		public string[] RecID
		{
			get
			{
				return _recID;
			}
			set
			{
				_recID = value;
			}
		}
		public sbyte[] Status
		{
			get
			{
				return _status;
			}
			set
			{
				_status = value;
			}
		}


		/// <summary>
		/// Every constructor starts unset text at empty strings and arrays at empty arrays rather
		/// than null.
		/// </summary>
		public SendSMS()
		{
			_username = "";
			_password = "";
			_to = new string[] { };
			_from = "";
			_body = "";
			_isFlash = false;
			_udh = "";
			_recID = new string[] { };
			_status = new sbyte[] { };

		}

		public SendSMS(string Username, string Password)
		{
			_username = Username;
			_password = Password;
			_to = new string[] { };
			_from = "";
			_body = "";
			_isFlash = false;
			_udh = "";
			_recID = new string[] { };
			_status = new sbyte[] { };

		}
		public SendSMS(string Username, string Password, string[] To, string From)
		{
			_username = Username;
			_password = Password;
			_to = To;
			_from = From;
			_body = "";
			_isFlash = false;
			_udh = "";
			_recID = new string[] { };
			_status = new sbyte[] { };

		}

		public SendSMS(string Username, string Password, string[] To, string From, string Body)
		{
			_username = Username;
			_password = Password;
			_to = To;
			_from = From;
			_body = Body;
			_isFlash = false;
			_udh = "";
			_recID = new string[] { };
			_status = new sbyte[] { };

		}

		public SendSMS(string Username, string Password, string[] To, string From, string Body, bool IsFlash)
		{
			_username = Username;
			_password = Password;
			_to = To;
			_from = From;
			_body = Body;
			_isFlash = IsFlash;
			_udh = "";
			_recID = new string[] { };
			_status = new sbyte[] { };

		}
		/// <summary>
		/// A null RecID or Status becomes an empty array, but UHD is stored as given, so an
		/// explicit null stays null.
		/// </summary>
		public SendSMS(string Username, string Password, string[] To, string From, string Body, bool IsFlash = false, string UHD = "", string[] RecID = null, sbyte[] Status = null)
		{
			_username = Username;
			_password = Password;
			_to = To;
			_from = From;
			_body = Body;
			_isFlash = IsFlash;
			_udh = UHD;
			if (RecID != null)
				_recID = RecID;
			else
				_recID = new string[] { };

			if (Status != null)
				_status = Status;
			else
				_status = new sbyte[] { };
		}

		public double GetCredit()
		{
			SMSOnline.Send s = new SMSOnline.Send();
			try
			{
				return s.GetCredit(_username, _password);
			}
			catch (Exception err)
			{
				throw new Exception("عملیات با شکست مواجه شد", err);
			}
		}

		/// <summary>
		/// The delivery value comes back as a string and is parsed here; a non-numeric reply makes
		/// Int32.Parse throw, which is wrapped like any other failure.
		/// </summary>
		public int GetDelivery(string RecID)
		{
			SMSOnline.Send s = new SMSOnline.Send();
			try
			{
				return Int32.Parse(s.GetDelivery(RecID));
			}
			catch (Exception err)
			{
				throw new Exception("عملیات با شکست مواجه شد", err);
			}
		}

		public int GetInboxCount(bool IsRead)
		{
			SMSOnline.Send s = new SMSOnline.Send();
			try
			{
				return s.GetInboxCount(_username, _password, IsRead);
			}
			catch (Exception err)
			{
				throw new Exception("عملیات با شکست مواجه شد", err);
			}

		}


		public SMSOnline.MessagesBL[] GetMessages(int Location, int Index, int Count)
		{
			SMSOnline.Send s = new SMSOnline.Send();
			try
			{
				// The stored sender in _from is passed as the sender argument.
				return s.getMessages(_username, _password, Location, _from, Index, Count);
			}
			catch (Exception err)
			{
				throw new Exception("عملیات با شکست مواجه شد", err);
			}

		}

		public SMSOnline.MessagesBL[] GetMessagesInbox()
		{
			SMSOnline.Send s = new SMSOnline.Send();
			try
			{
				// Location 1 with an empty sender, starting at index 0 and asking for
				// GetCountAll() messages, which costs two more count calls before this one.
				return s.getMessages(_username, _password, 1, "", 0, GetCountAll());
			}
			catch (Exception err)
			{
				throw new Exception("عملیات با شکست مواجه شد", err);
			}

		}

		public System.Collections.Generic.List<SMSOnline.MessagesBL> GetMessagesInboxUnread(string vcSender)
		{
			SMSOnline.Send s = new SMSOnline.Send();
			var lResult = new System.Collections.Generic.List<SMSOnline.MessagesBL>();
			try
			{
				SMSOnline.MessagesBL[] Result = s.getMessages(_username, _password, 1,vcSender, 0, GetCountAll());

				for (int i = 0; i < Result.Length; i++)
				{
					// Filtering happens here after fetching the whole count, not on the service
					// side.
					if (Result[i].IsRead == false)
						lResult.Add(Result[i]);
				}
				return lResult;
			}
			catch (Exception err)
			{
				throw new Exception("عملیات با شکست مواجه شد", err);
			}

		}

		/// <summary>
		/// Adds the unread and read inbox counts, for example 3 unread plus 5 read gives 8; a
		/// failure here is wrapped once, and wrapped again when called from the inbox methods.
		/// </summary>
		public int GetCountAll()
		{
			SMSOnline.Send s = new SMSOnline.Send();
			try
			{
				int resultUnread = s.GetInboxCount(_username, _password, false);
				int resultRead = s.GetInboxCount(_username, _password, true);
				return resultUnread + resultRead;
			}
			catch (Exception err)
			{
				throw new Exception("عملیات با شکست مواجه شد", err);
			}
		}

		public int ScheduleSMS(DateTime ScheduleDateTime, Schedule.PeriodType Period = Schedule.PeriodType.Once, string To = "Your First Contact")
		{
			Schedule.Schedule sc = new Schedule.Schedule();
			try
			{
				// The default text acts as a marker meaning no recipient was given; then the first
				// stored recipient is used, and an empty To array throws an index error that gets
				// wrapped.
				if (To.ToString() == "Your First Contact")
				{
					To = _to[0];
				}
				int result = sc.AddSchedule(_username, _password, To, _from,
					_body, _isFlash, false, ScheduleDateTime.AddMinutes(1), Period);
				return result;
			}
			catch (Exception err)
			{
				throw new Exception("عملیات با شکست مواجه شد", err);
			}

		}

		public int Send()
		{
			SMSOnline.Send s = new SMSOnline.Send();
			try
			{
				// The ref arguments let the call replace _recID and _status, making the new arrays
				// visible through RecID and Status afterwards.
				int ret = s.SendSms(_username, _password, _to, _from, _body, _isFlash, _udh,
					ref _recID, ref _status);
				return ret;
			}
			catch (Exception err)
			{
				// Uses its own failure message, unlike the other methods.
				throw new Exception("پیام ارسال نشد", err);
			}

		}
	}
}
