/*
 * Each test calls a SchoolService web method through Web.Call and then checks what that call left
 * under Web.RunDir: mail files in mail/new, uploads in the ftp folders, lines in sms.jsonl, or a
 * rendered report under files/reports. Random Guid text goes into subjects, messages and file
 * names, so a test can pick out its own output from folders that other tests and runs also write
 * to.
 */
using System.IO.Compression;
using System.Xml.Linq;
using Xunit;

namespace School.Tests;

/// <summary>Jobs that reach servers outside the program; test.sh runs their stand-ins (see README).</summary>
public class OutsideServicesTests
{
    [Fact]
    public void MessageSentArrivesAtTheMailServer()
    {
        // The "N" format gives the Guid without hyphens, so the subject is unique. SingleOrDefault
        // then finds exactly this message: null means the mail never arrived, and more than one
        // match throws.
        string subject = "Fees due " + Guid.NewGuid().ToString("N");
        Web.Call("SchoolService", "SendMessage", ("MessageInsXml",
            $"<MessageIns><MessageInfo Emailid=\"parent@school.example\" Name=\"{subject}\" Message=\"Please pay by Friday.\" SCc=\"\" SBcc=\"\" /></MessageIns>"));
        string mail = Directory.GetFiles(Path.Combine(Web.RunDir, "mail", "new"))
            .Select(File.ReadAllText).SingleOrDefault(m => m.Contains(subject));
        Assert.NotNull(mail);
        Assert.Contains("Please pay by Friday.", mail);
    }

    [Fact]
    public void MessageWithAttachmentArrivesOverStartTls()
    {
        Assert.Equal("Content disposition", Web.Call("SchoolService", "CreateMessageWithAttachment", ("server", "localhost")));
        // Several mails in the folder may hold the sample text, so only the last one listed is
        // checked for the attachment name.
        string mail = Directory.GetFiles(Path.Combine(Web.RunDir, "mail", "new")).Select(File.ReadAllText)
            .Where(m => m.Contains("Test EMail-Sample.")).Last();
        Assert.Contains("Data.xls", mail);
    }

    [Fact]
    public void DatabaseBackupIsUploadedToTheFtpServer()
    {
        string ftp = Path.Combine(Web.RunDir, "ftp", "LiveDbBackup", "DataBckp");
        // The snapshot is taken before the job runs so that Except leaves only the file the job
        // added. Single fails if the job added none or more than one.
        string[] before = Directory.GetFiles(ftp, "school_*");   // the job's backups (other .bak files of the folder go too)
        Assert.Equal("Success", Web.Call("SchoolService", "ExecuteJob"));
        string upload = Directory.GetFiles(ftp, "school_*").Except(before).Single();
        // The uploaded backup is gzip data, so it is read back through GZipStream and its
        // decompressed text is checked, not the raw bytes.
        using var zip = new StreamReader(new GZipStream(File.OpenRead(upload), CompressionMode.Decompress));
        Assert.StartsWith("PGDMP", zip.ReadToEnd());   // pg_dump's own format
    }

    [Fact]
    public void GzippedFileIsUncompressedOntoTheFtpServer()
    {
        string name = "data_" + Guid.NewGuid().ToString("N");
        byte[] data = Guid.NewGuid().ToByteArray();
        File.WriteAllBytes(Path.Combine(Web.RunDir, "files", "data", name + ".bak"), data);
        // FileCompressTransfer picks up the .bak files written to files/data, and FileUnCompress
        // then puts them under ftp/DataBckp with a .zip name. The random bytes must come back
        // unchanged after both steps.
        Assert.Equal("Success", Web.Call("SchoolService", "FileCompressTransfer", ("FtpFullPath", ""), ("LocalDataFilePath", ""), ("FileExtension", "bak")));
        Assert.Equal("Success", Web.Call("SchoolService", "FileUnCompress", ("LocalDataFilePath", ""), ("FileExtension", "zip")));
        Assert.Equal(data, File.ReadAllBytes(Path.Combine(Web.RunDir, "ftp", "DataBckp", name + ".zip")));
    }

    [Fact]
    public void SmsReachesTheGatewayWithItsText()
    {
        string text = "Holiday tomorrow for class #4 " + Guid.NewGuid().ToString("N");
        Web.Call("SchoolService", "ModifyMessageSMS", ("MessageInsXml",
            $"<MessageIns><MessageInfo MessageID=\"0\" Mobilenos=\"9800000001\" Message=\"{text}\" /></MessageIns>"));
        // Every SMS sent is logged as one line of sms.jsonl. The unique text finds this call's
        // line, and that line must also carry the mobile number.
        string call = File.ReadAllLines(Path.Combine(Web.RunDir, "sms.jsonl")).SingleOrDefault(l => l.Contains(text));
        Assert.NotNull(call);
        Assert.Contains("9800000001", call);
    }

    [Fact]
    public void SmsReportListsTheMessagesSent()
    {
        string text = "Exam on Monday " + Guid.NewGuid().ToString("N");
        foreach (string mobile in new[] { "9800000002", "9800000003" })
            Web.Call("SchoolService", "ModifyMessageSMS", ("MessageInsXml",
                $"<MessageIns><MessageInfo MessageID=\"0\" Mobilenos=\"{mobile}\" Message=\"{text}\" /></MessageIns>"));
        // Both report date bounds are today, so only messages sent on the run's date are listed.
        // Filtering on the unique text then leaves just the two mobiles, expected in the order
        // they were sent.
        string today = DateTime.Today.ToString("yyyy-MM-dd");
        var report = XElement.Parse(Web.Call("SchoolService", "GetSMSReport", ("sUserName", "school"), ("sPassword", "school"),
            ("SenderID", "SCHOOL"), ("CDMAHeader", "SCHOOL"), ("SMSdate", today), ("SMStodate", today)));
        Assert.Equal(new[] { "9800000002", "9800000003" },
            report.Elements("SMS").Where(s => (string)s.Attribute("Message") == text).Select(s => (string)s.Attribute("Mobilenos")));
    }

    [Fact]
    public void RenderTestRendersThroughReportingServices()
    {
        Assert.Equal("Success", Web.Call("SchoolService", "RenderTest"));
        Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(Web.RunDir, "files", "reports", "School.pdf")));
    }
}
