// Stand-in for the QuickBooks host's request processor (Interop.QBXMLRP2). It answers a qbXML
// CustomerQueryRq with the customers of a company file: an XML file of qbXML CustomerRet elements,
// named by BeginSession's file argument or, when that is empty, by the environment variable
// ACHWIZARD_QB_COMPANY_FILE. Every other request is answered with an error status.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml;

namespace Interop.QBXMLRP2
{
	public enum QBFileMode
	{
		qbFileOpenDoNotCare
	}

	public interface IRequestProcessor3
	{
		void OpenConnection(string appID, string appName);
		string BeginSession(string qbFileName, QBFileMode reqFileMode);
		string ProcessRequest(string ticket, string inputRequest);
		void EndSession(string ticket);
		void CloseConnection();
	}

	public class RequestProcessor2Class : IRequestProcessor3
	{
		public const string CompanyFileVariable = "ACHWIZARD_QB_COMPANY_FILE";

		private XmlDocument _Company = null;
		private string _Ticket = null;

		public void OpenConnection(string appID, string appName)
		{
		}

		/// <summary>
		/// Opens the company file and returns the session's ticket.
		/// </summary>
		public string BeginSession(string qbFileName, QBFileMode reqFileMode)
		{
			string path = (qbFileName != null && qbFileName.Length > 0) ? qbFileName : Environment.GetEnvironmentVariable(CompanyFileVariable);
			if (path == null || path.Length == 0)
				throw new COMException("QuickBooks could not open the company file: no company file is named (set " + CompanyFileVariable + ").");
			try
			{
				_Company = new XmlDocument();
				_Company.Load(path);
			}
			catch (Exception ex)
			{
				_Company = null;
				throw new COMException("QuickBooks could not open the company file " + path + ": " + ex.Message);
			}
			_Ticket = Guid.NewGuid().ToString();
			return _Ticket;
		}

		/// <summary>
		/// Answers each request of the message set with its response element; only CustomerQueryRq succeeds.
		/// </summary>
		public string ProcessRequest(string ticket, string inputRequest)
		{
			if (_Company == null || ticket != _Ticket)
				throw new COMException("QuickBooks has no open session for this ticket.");
			XmlDocument request = new XmlDocument();
			try
			{
				// The qbXML 1.0 DOCTYPE names no system file, so it is dropped before parsing.
				request.LoadXml(Regex.Replace(inputRequest, "<!DOCTYPE[^>]*>", ""));
			}
			catch (XmlException ex)
			{
				throw new COMException("QuickBooks could not read the request: " + ex.Message);
			}
			XmlDocument response = new XmlDocument();
			response.LoadXml("<?xml version=\"1.0\" ?><QBXML><QBXMLMsgsRs/></QBXML>");
			XmlNode messages = response.DocumentElement.FirstChild;
			XmlNode requests = request.SelectSingleNode("/QBXML/QBXMLMsgsRq");
			if (requests == null)
				throw new COMException("QuickBooks could not read the request: it holds no QBXMLMsgsRq.");
			foreach (XmlNode rq in requests.ChildNodes)
			{
				if (rq.NodeType != XmlNodeType.Element)
					continue;
				string name = rq.Name.EndsWith("Rq") ? rq.Name.Substring(0, rq.Name.Length - 2) + "Rs" : rq.Name + "Rs";
				XmlElement rs = response.CreateElement(name);
				XmlAttribute id = rq.Attributes["requestID"];
				if (id != null)
					rs.SetAttribute("requestID", id.Value);
				if (rq.Name == "CustomerQueryRq")
				{
					rs.SetAttribute("statusCode", "0");
					rs.SetAttribute("statusSeverity", "Info");
					rs.SetAttribute("statusMessage", "Status OK");
					foreach (XmlNode customer in _Company.GetElementsByTagName("CustomerRet"))
						rs.AppendChild(response.ImportNode(customer, true));
				}
				else
				{
					rs.SetAttribute("statusCode", "1");
					rs.SetAttribute("statusSeverity", "Error");
					rs.SetAttribute("statusMessage", "This QuickBooks host answers only CustomerQueryRq, not " + rq.Name + ".");
				}
				messages.AppendChild(rs);
			}
			return response.OuterXml;
		}

		public void EndSession(string ticket)
		{
			_Company = null;
			_Ticket = null;
		}

		public void CloseConnection()
		{
		}
	}
}
