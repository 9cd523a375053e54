namespace EvreRa.AchWizard
{
  /// <summary>
  /// Contains state informtion for an FTP reply.
  /// </summary>
  public class FTPReply
  {
    private string replyCode;
    public string ReplyCode{ get{ return replyCode; } }

    private string replyText;
    public string ReplyText{ get{ return replyText; } }

    /// <summary>
    /// Both values are kept as given, with the code still as text.
    /// </summary>
    internal FTPReply(string replyCode, string replyText)
    {
      this.replyCode = replyCode;
      this.replyText = replyText;
    }
  }
}
