using System;

namespace EvreRa.AchWizard
{
  /// <summary>
  /// Wraps FTP error codes into an exception type.
  /// </summary>
  public class FTPException : Exception
  {
    /// <summary>
    /// -1 means no reply code was given, or the code was not numeric.
    /// </summary>
    private int replyCode = -1;
    public int ReplyCode{ get{ return replyCode; } }

    /// <summary>
    /// Instantiates a new FTPException.
    /// </summary>
    /// <param name="msg">Message text, preferably the reply code and reply text combined.</param>
    public FTPException(string msg)
      : base(msg)
    {
    }

    /// <summary>
    /// Instantiates a new FTPException.
    /// </summary>
    /// <param name="msg">Message text, preferably the reply code and reply text combined.</param>
    /// <param name="replyCode">Reply code text.</param>
    public FTPException(string msg, string replyCode)
      : base(msg)
    {
      // "550" gives 550 and "abc" gives -1. A null or out-of-range code throws from the
      // constructor instead.
      try
      {
        this.replyCode = int.Parse(replyCode);
      }
      catch(FormatException)
      {
        this.replyCode = -1;
      }
    }
  }
}
