using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace EvreRa.AchWizard
{
  /// <summary>
  /// FTP client over a TCP socket: login, change directory and binary upload.
  /// </summary>
  public class FTPClient
  {
    private TcpClient control;
    private StreamReader reader;

    private FTPConnectMode connectMode = FTPConnectMode.PASV;
    public FTPConnectMode ConnectMode{ get{ return connectMode; } set{ connectMode = value; } }

    /// <summary>
    /// Connects over IPv4, so PASV and PORT addresses fit, and reads the server's greeting.
    /// </summary>
    public FTPClient(string host, int port)
    {
      control = new TcpClient(AddressFamily.InterNetwork);
      control.Connect(host, port);
      reader = new StreamReader(control.GetStream(), Encoding.UTF8);
      ReadReply("220");
    }

    public void Login(string user, string password)
    {
      if (SendCommand("USER " + user, "230", "331").ReplyCode == "331")
        SendCommand("PASS " + password, "230");
    }

    public void Chdir(string path)
    {
      SendCommand("CWD " + path, "250");
    }

    /// <summary>
    /// Stores the bytes as they are (TYPE I) under remoteFile in the current directory.
    /// </summary>
    public void Put(byte[] data, string remoteFile)
    {
      SendCommand("TYPE I", "200");
      Socket dataSocket;
      if (connectMode == FTPConnectMode.ACTIVE)
      {
        // The server connects back to the address the control connection uses here.
        TcpListener listener = new TcpListener(((IPEndPoint)control.Client.LocalEndPoint).Address, 0);
        listener.Start();
        try
        {
          IPEndPoint local = (IPEndPoint)listener.LocalEndpoint;
          byte[] a = local.Address.GetAddressBytes();
          SendCommand(String.Format("PORT {0},{1},{2},{3},{4},{5}", a[0], a[1], a[2], a[3], local.Port / 256, local.Port % 256), "200");
          SendCommand("STOR " + remoteFile, "125", "150");
          dataSocket = listener.AcceptSocket();
        }
        finally
        {
          listener.Stop();
        }
      }
      else
      {
        // "227 Entering Passive Mode (h1,h2,h3,h4,p1,p2)": the port is p1*256+p2.
        string pasv = SendCommand("PASV", "227").ReplyText;
        Match m = Regex.Match(pasv, @"(\d+),(\d+),(\d+),(\d+),(\d+),(\d+)");
        if (!m.Success)
          throw new FTPException("227 " + pasv, "227");
        string address = String.Format("{0}.{1}.{2}.{3}", m.Groups[1], m.Groups[2], m.Groups[3], m.Groups[4]);
        int dataPort = int.Parse(m.Groups[5].Value) * 256 + int.Parse(m.Groups[6].Value);
        dataSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        dataSocket.Connect(IPAddress.Parse(address), dataPort);
        SendCommand("STOR " + remoteFile, "125", "150");
      }
      // Closing the data connection ends the file; the server then confirms the transfer.
      using (NetworkStream dataStream = new NetworkStream(dataSocket, true))
        dataStream.Write(data, 0, data.Length);
      ReadReply("226", "250");
    }

    private FTPReply SendCommand(string command, params string[] expected)
    {
      byte[] line = Encoding.UTF8.GetBytes(command + "\r\n");
      control.GetStream().Write(line, 0, line.Length);
      return ReadReply(expected);
    }

    /// <summary>
    /// Reads one reply; a multi-line reply starts with "xyz-" and ends with a line "xyz ".
    /// Throws FTPException unless the code is one of the expected ones.
    /// </summary>
    private FTPReply ReadReply(params string[] expected)
    {
      string line = ReadLine();
      if (line.Length < 3)
        throw new FTPException("Bad FTP reply: " + line);
      string code = line.Substring(0, 3);
      StringBuilder text = new StringBuilder(line.Length > 4 ? line.Substring(4) : "");
      if (line.Length > 3 && line[3] == '-')
      {
        do
        {
          line = ReadLine();
          text.Append("\n").Append(line.StartsWith(code + " ") || line.StartsWith(code + "-") ? line.Substring(4) : line);
        } while (!line.StartsWith(code + " "));
      }
      FTPReply reply = new FTPReply(code, text.ToString());
      if (Array.IndexOf(expected, code) < 0)
        throw new FTPException(code + " " + reply.ReplyText, code);
      return reply;
    }

    private string ReadLine()
    {
      string line = reader.ReadLine();
      if (line == null)
        throw new FTPException("Connection closed by the FTP server");
      return line;
    }
  }
}
