/*
 * Checks the calls that work on local files: user, template, finger10 and face exchange files,
 * pictures and photos moved between disk and terminal, the conversions, and report rows read for a
 * date range. Only the picture test connects; the others expect 0 from an unconnected object.
 * xUnit builds a new instance for each test, so each test gets its own temporary folder, which
 * Dispose deletes with everything in it. Records are buffered by Put calls, saved by a Write call,
 * loaded by a Read call and returned one per Get call until -2 marks the end.
 */
using System;
using System.IO;
using BioBridgeSDKLib;
using Xunit;

public class ExchangeFileTests : IDisposable
{
    readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

    public void Dispose() => Directory.Delete(folder, true);

    string In(string name) => Path.Combine(folder, name);

    [Fact]
    public void UserFilesAreWrittenAndReadBackPlainWithCardsAndSSR()
    {
        var sdk = new BioBridgeSDKClass();
        Assert.Equal(0, sdk.PutUserFileData(1, "Ann", "12", 0, 1, "0001", 0));
        // The name with a tab in it must come back whole from user.dat below.
        Assert.Equal(0, sdk.PutUserFileDataCard(2, "Bob\tB", "", 3, 2, "", "0042", 0));
        Assert.Equal(0, sdk.WriteUserFile(In("user.dat")));
        Assert.Equal(0, sdk.SSR_PutUserFileDataCard(3, "Cy", "", 0, 1, "", "7", 0));
        Assert.Equal(0, sdk.SSR_WriteUserFile(In("ssruser.dat")));

        int no = 0, privilege = 0, group = 0;
        string name = "", password = "", tz = "", card = "";
        Assert.Equal(0, sdk.ReadUserFile(In("user.dat")));
        Assert.Equal(0, sdk.GetUserFileData(ref no, ref name, ref password, ref privilege, ref group, ref tz));
        Assert.Equal((1, "Ann", "12", 0, 1, "0001"), (no, name, password, privilege, group, tz));
        Assert.Equal(0, sdk.GetUserFileDataCard(ref no, ref name, ref password, ref privilege, ref group, ref tz, ref card));
        Assert.Equal((2, "Bob\tB", 3, "0042"), (no, name, privilege, card));
        // The card record was the second and last row of user.dat, and both Get calls share one
        // position, so the next plain read answers -2.
        Assert.Equal(-2, sdk.GetUserFileData(ref no, ref name, ref password, ref privilege, ref group, ref tz));
        Assert.Equal(0, sdk.SSR_ReadUserFile(In("ssruser.dat")));
        Assert.Equal(0, sdk.SSR_GetUserFileDataCard(ref no, ref name, ref password, ref privilege, ref group, ref tz, ref card));
        Assert.Equal((3, "Cy", "7"), (no, name, card));
        // Reading a file that does not exist answers -2.
        Assert.Equal(-2, sdk.ReadUserFile(In("missing.dat")));
    }

    [Fact]
    public void TemplateFinger10AndFaceFilesAreWrittenAndReadBack()
    {
        var sdk = new BioBridgeSDKClass();
        int no = 0, id = 0;
        string data = "";
        Assert.Equal(0, sdk.PutTemplateFileData(1, 6, "TPL", 3));
        // In each accepted Put call the last argument equals the data's length, 3 for "TPL"; this
        // call, with 4, is refused with -3 and not written, as the -2 after one record below
        // shows.
        Assert.Equal(-3, sdk.PutTemplateFileData(1, 7, "TPL", 4));
        Assert.Equal(0, sdk.WriteTemplateFile(In("template.dat")));
        Assert.Equal(0, sdk.ReadTemplateFile(In("template.dat")));
        Assert.Equal(0, sdk.GetTemplateFileData(ref no, ref id, ref data));
        Assert.Equal((1, 6, "TPL"), (no, id, data));
        Assert.Equal(-2, sdk.GetTemplateFileData(ref no, ref id, ref data));

        Assert.Equal(0, sdk.PutFinger10FileData(2, 9, "F10", 3));
        Assert.Equal(-3, sdk.PutFinger10FileData(2, 8, "F10", 2));
        Assert.Equal(0, sdk.WriteFinger10File(In("finger10.dat")));
        Assert.Equal(0, sdk.ReadFinger10File(In("finger10.dat")));
        Assert.Equal(0, sdk.GetFinger10FileData(ref no, ref id, ref data));
        Assert.Equal((2, 9, "F10"), (no, id, data));

        Assert.Equal(0, sdk.PutFaceFileData(3, "FACE", 4));
        // Only the length differs from the accepted call, 5 against the four characters of "FACE",
        // and it is refused.
        Assert.Equal(-3, sdk.PutFaceFileData(3, "FACE", 5));
        Assert.Equal(0, sdk.WriteFaceFile(In("face.dat")));
        Assert.Equal(0, sdk.ReadFaceFile(In("face.dat")));
        Assert.Equal(0, sdk.GetFaceFileData(ref no, ref data));
        Assert.Equal((3, "FACE"), (no, data));
        // Reading face.dat again succeeds, but the failed read of a missing file that follows
        // leaves no record to get, so GetFaceFileData answers -2.
        Assert.Equal(0, sdk.ReadFaceFile(In("face.dat")));
        Assert.Equal(-2, sdk.ReadFaceFile(In("missing.dat")));
        Assert.Equal(-2, sdk.GetFaceFileData(ref no, ref data));
    }

    [Fact]
    public void PicturesAndUserPhotosAreUploadedDownloadedAndDeleted()
    {
        var sdk = Terminal.Connect();
        // These bytes are written to disk, uploaded and must come back unchanged on download.
        var bytes = new byte[] { 0xFF, 0xD8, 0, 9, 10, 13, 92, 0xFF };
        File.WriteAllBytes(In("logo.jpg"), bytes);
        File.WriteAllBytes(In("1.jpg"), new byte[] { 1, 2 });
        Directory.CreateDirectory(In("out"));
        Assert.Equal(0, sdk.UploadPicture(In("logo.jpg")));
        Assert.Equal(0, sdk.UploadUserPhoto(In("1.jpg")));
        Assert.Equal(0, sdk.UploadTheme(In("logo.jpg")));
        Assert.Equal(-2, sdk.UploadPicture(In("missing.jpg")));
        // Downloads take the name the file has on the terminal and a target folder, and write the
        // file under that name there.
        Assert.Equal(0, sdk.DownloadPicture("logo.jpg", In("out")));
        Assert.Equal(bytes, File.ReadAllBytes(In("out/logo.jpg")));
        Assert.Equal(0, sdk.DownloadUserPhoto("1.jpg", In("out")));
        Assert.Equal(new byte[] { 1, 2 }, File.ReadAllBytes(In("out/1.jpg")));
        Assert.Equal(0, sdk.DeletePicture("logo.jpg"));
        Assert.Equal(0, sdk.DeleteUserPhoto("1.jpg"));
        // After DeletePicture the same name can no longer be downloaded, and deleting a name never
        // uploaded also answers -2.
        Assert.Equal(-2, sdk.DownloadPicture("logo.jpg", In("out")));
        Assert.Equal(-2, sdk.DeletePicture("never.jpg"));
    }

    [Fact]
    public void ConversionsGiveTheirInputBack()
    {
        var sdk = new BioBridgeSDKClass();
        string converted = "";
        int size = 0;
        // Each conversion gives back its input unchanged with its length, 4 for "ABCD".
        Assert.Equal(0, sdk.ConvertFPToOFIS("ABCD", ref converted, ref size));
        Assert.Equal(("ABCD", 4), (converted, size));
        Assert.Equal(0, sdk.ConvertFPToFT("XYZ", ref converted, ref size));
        Assert.Equal(("XYZ", 3), (converted, size));
        Assert.Equal(0, sdk.DecryptLog("1\t2024-01-01", ref converted));
        Assert.Equal("1\t2024-01-01", converted);
    }

    [Fact]
    public void ReportRowsAreReadForADateRange()
    {
        var sdk = new BioBridgeSDKClass();
        // Each row has 22 tab-separated fields with the date at position 6; GetTCMSv2 hands fields
        // 0 to 15 to t[0] to t[15], fields 16 to 19 to the four doubles and fields 20 and 21 to
        // t[16] and t[17].
        string Row(string no, string date) => string.Join("\t", no, "Ann", "E1", "Dept", "Sec", "G1", date, "W", "S1", "1", "08:00", "12:00", "13:00", "17:00", "", "Y", "8", "1.5", "0", "0.25", "", "ok");
        File.WriteAllLines(In("report.txt"), new[] { Row("1", "2024-01-31"), Row("2", "2024-02-01"), Row("3", "2024-02-29"), Row("4", "2024-03-01") });
        int size = 0;
        // The range includes both end dates, so of 2024-01-31, 02-01, 02-29 and 03-01 only rows 2
        // and 3 fall inside and size is 2.
        Assert.Equal(0, sdk.ReadTCMSv2(folder, "2024-02-01", "2024-02-29", ref size));
        Assert.Equal(2, size);
        string[] t = new string[18];
        double work = 0, overtime = 0, diffOt = 0, shortTime = 0;
        Assert.Equal(0, sdk.GetTCMSv2(ref t[0], ref t[1], ref t[2], ref t[3], ref t[4], ref t[5], ref t[6], ref t[7], ref t[8], ref t[9], ref t[10], ref t[11], ref t[12], ref t[13], ref t[14], ref t[15], ref work, ref overtime, ref diffOt, ref shortTime, ref t[16], ref t[17]));
        Assert.Equal(("2", "2024-02-01", "17:00", "ok"), (t[0], t[6], t[13], t[17]));
        Assert.Equal(new[] { 8, 1.5, 0, 0.25 }, new[] { work, overtime, diffOt, shortTime });
        Assert.Equal(0, sdk.GetTCMSv2(ref t[0], ref t[1], ref t[2], ref t[3], ref t[4], ref t[5], ref t[6], ref t[7], ref t[8], ref t[9], ref t[10], ref t[11], ref t[12], ref t[13], ref t[14], ref t[15], ref work, ref overtime, ref diffOt, ref shortTime, ref t[16], ref t[17]));
        Assert.Equal("3", t[0]);
        Assert.Equal(-2, sdk.GetTCMSv2(ref t[0], ref t[1], ref t[2], ref t[3], ref t[4], ref t[5], ref t[6], ref t[7], ref t[8], ref t[9], ref t[10], ref t[11], ref t[12], ref t[13], ref t[14], ref t[15], ref work, ref overtime, ref diffOt, ref shortTime, ref t[16], ref t[17]));
        // A date not written as year-month-day, or one that does not exist such as 2024-02-30, is
        // refused with -3.
        Assert.Equal(-3, sdk.ReadTCMSv2(folder, "01/02/2024", "2024-02-29", ref size));
        Assert.Equal(-3, sdk.ReadTCMSv2(folder, "2024-02-30", "2024-03-01", ref size));
        Assert.Equal(0, sdk.ReadTCMSv2(folder, "2024-02-01", "2024-02-29", ref size));
        // After a successful read, reading a folder that does not exist answers -2 and leaves no
        // rows for GetTCMSv2.
        Assert.Equal(-2, sdk.ReadTCMSv2(In("none"), "2024-02-01", "2024-02-29", ref size));
        Assert.Equal(-2, sdk.GetTCMSv2(ref t[0], ref t[1], ref t[2], ref t[3], ref t[4], ref t[5], ref t[6], ref t[7], ref t[8], ref t[9], ref t[10], ref t[11], ref t[12], ref t[13], ref t[14], ref t[15], ref work, ref overtime, ref diffOt, ref shortTime, ref t[16], ref t[17]));
    }
}
