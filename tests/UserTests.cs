/*
 * Checks how the sdk from Terminal.Connect stores users and their per-user data: records keyed by
 * int id or by text id through the SSR_ members, finger templates, faces, card, group, verify type
 * and timezone, batched writes, and backup with restore. Both id forms reach the same record, so
 * text "205" and int 205 are read, listed and deleted interchangeably. Listing takes two steps:
 * ReadAllUserInfo loads the records and GetAllUserInfo returns one per call until it gives -2.
 * Return codes are 0 for success, -2 for a missing user, template, face or batch, and -3 for an
 * invalid argument.
 */
using System.Collections.Generic;
using System.IO;
using BioBridgeSDKLib;
using Xunit;

public class UserTests
{
    [Fact]
    public void UsersWithIntIdsAreSetReadListedAndDeleted()
    {
        var sdk = Terminal.Connect();
        Assert.Equal(0, sdk.SetUserInfo(101, "Ann", "1234", 0, true));
        Assert.Equal(0, sdk.SetUserInfo(102, "Bob", "", 3, false));
        string name = "", password = "";
        int privilege = 0, size = 0, no = 0;
        bool enabled = true;
        // The stored fields come back as set, including the empty password and the disabled flag.
        Assert.Equal(0, sdk.GetUserInfo(102, ref name, ref password, ref privilege, ref enabled));
        Assert.Equal(("Bob", "", 3, false), (name, password, privilege, enabled));
        Assert.Equal(0, sdk.ReadAllUserInfo(ref size));
        Assert.Equal(2, size);
        var listed = new List<int>();
        // The loop stops at the first nonzero code, which is -2 once every user has been returned.
        while (sdk.GetAllUserInfo(ref no, ref name, ref password, ref privilege, ref enabled) == 0)
            listed.Add(no);
        // Users come back in the order they were added, 101 then 102.
        Assert.Equal(new[] { 101, 102 }, listed);
        // The end of the list stays at -2 on further calls.
        Assert.Equal(-2, sdk.GetAllUserInfo(ref no, ref name, ref password, ref privilege, ref enabled));
        Assert.Equal(0, sdk.DeleteUserData(101));
        Assert.Equal(-2, sdk.GetUserInfo(101, ref name, ref password, ref privilege, ref enabled));
        // Deleting a user that is already gone returns -2.
        Assert.Equal(-2, sdk.DeleteUserData(101));
    }

    [Fact]
    public void UsersWithTextIdsAreSeenByTheIntMembers()
    {
        var sdk = Terminal.Connect();
        Assert.Equal(0, sdk.SSR_SetUserInfo("205", "Cy", "", 1, true));
        // An empty text id is rejected with -3.
        Assert.Equal(-3, sdk.SSR_SetUserInfo("", "Nobody", "", 0, true));
        string no = "", name = "", password = "";
        int privilege = 0, size = 0;
        bool enabled = false;
        // The user added under text "205" is found by int 205.
        Assert.Equal(0, sdk.GetUserInfo(205, ref name, ref password, ref privilege, ref enabled));
        Assert.Equal(("Cy", 1, true), (name, privilege, enabled));
        Assert.Equal(0, sdk.ReadAllUserInfo(ref size));
        // SSR_GetAllUserInfo returns the same user with its id as text.
        Assert.Equal(0, sdk.SSR_GetAllUserInfo(ref no, ref name, ref password, ref privilege, ref enabled));
        Assert.Equal("205", no);
        Assert.Equal(0, sdk.DeleteUserData(205));
        // Deleting by int 205 also removes the record seen through text "205".
        Assert.Equal(-2, sdk.SSR_GetUserInfo("205", ref name, ref password, ref privilege, ref enabled));
    }

    [Fact]
    public void TemplatesAndFacesAreKeptPerFingerAndUser()
    {
        var sdk = Terminal.Connect();
        Assert.Equal(0, sdk.SetUserInfo(1, "Ann", "", 0, true));
        Assert.Equal(0, sdk.SetUserTemplate(1, 0, "T0"));
        // Templates are kept per finger index, so finger 9 sits beside finger 0 for the same user.
        Assert.Equal(0, sdk.SSR_SetUserTemplate("1", 9, "T9"));
        string data = "";
        Assert.Equal(0, sdk.GetUserTemplate(1, 9, ref data));
        Assert.Equal("T9", data);
        // Deleting finger 0 leaves finger 9 readable.
        Assert.Equal(0, sdk.DeleteUserTemplate(1, 0));
        Assert.Equal(-2, sdk.SSR_GetUserTemplate("1", 0, ref data));
        Assert.Equal(0, sdk.SSR_GetUserTemplate("1", 9, ref data));
        Assert.Equal(0, sdk.SSR_DeleteUserTemplate("1", 9));
        // Finger index 10 is past the highest valid index 9 and gives -3.
        Assert.Equal(-3, sdk.SetUserTemplate(1, 10, "T10"));
        // User 2 was never added, so storing a template for it returns -2.
        Assert.Equal(-2, sdk.SetUserTemplate(2, 0, "T0"));

        Assert.Equal(0, sdk.SetUserFace("1", "face of Ann"));
        Assert.Equal(0, sdk.GetUserFace("1", ref data));
        Assert.Equal("face of Ann", data);
        Assert.Equal(0, sdk.DeleteUserFace("1"));
        Assert.Equal(-2, sdk.GetUserFace("1", ref data));
    }

    [Fact]
    public void CardGroupVerifyTypeAndTimezoneOfAUser()
    {
        var sdk = Terminal.Connect();
        Assert.Equal(0, sdk.SetCardNo("0042"));
        Assert.Equal(0, sdk.SetUserInfo(3, "Dee", "", 0, true));
        Assert.Equal(0, sdk.SetUserInfo(4, "Eve", "", 0, true));
        string name = "", password = "", card = "", timezone = "";
        int privilege = 0, group = 0, type = 0;
        bool enabled = false;
        Assert.Equal(0, sdk.GetUserInfo(3, ref name, ref password, ref privilege, ref enabled));
        // GetCardNo gives the card of the user last fetched with GetUserInfo, here the "0042"
        // stored with user 3.
        Assert.Equal(0, sdk.GetCardNo(ref card));
        Assert.Equal("0042", card);

        Assert.Equal(0, sdk.SetUserGroup(3, 2));
        Assert.Equal(0, sdk.SetUserVerType(3, 5));
        // The timezone string is stored and read back unchanged.
        Assert.Equal(0, sdk.SetUserTimezone(3, "0001000200030000"));
        Assert.Equal(0, sdk.GetUserGroup(3, ref group));
        Assert.Equal(0, sdk.GetUserVerType(3, ref type));
        Assert.Equal(0, sdk.GetUserTimezone(3, ref timezone));
        Assert.Equal((2, 5, "0001000200030000"), (group, type, timezone));
        // An unknown user such as 99 gives -2.
        Assert.Equal(-2, sdk.GetUserGroup(99, ref group));
    }

    [Fact]
    public void BatchWritesAppearOnlyAfterBatchUpdate()
    {
        var sdk = Terminal.Connect();
        string name = "", password = "";
        int privilege = 0;
        bool enabled = false;
        // BatchUpdate without BeginBatchUpdate has no batch to apply and returns -2.
        Assert.Equal(-2, sdk.BatchUpdate());
        Assert.Equal(0, sdk.BeginBatchUpdate());
        Assert.Equal(0, sdk.SetUserInfo(9, "Fay", "", 0, true));
        Assert.Equal(0, sdk.SetUserTemplate(9, 0, "T0"));
        Assert.Equal(0, sdk.SetUserGroup(9, 2));
        // Writes made during the batch stay hidden until BatchUpdate applies them.
        Assert.Equal(-2, sdk.GetUserInfo(9, ref name, ref password, ref privilege, ref enabled));
        Assert.Equal(0, sdk.BatchUpdate());
        Assert.Equal(0, sdk.GetUserInfo(9, ref name, ref password, ref privilege, ref enabled));
        Assert.Equal("Fay", name);
        string template = "";
        Assert.Equal(0, sdk.GetUserTemplate(9, 0, ref template));
        // privilege is reused here to hold the group read back.
        Assert.Equal(0, sdk.GetUserGroup(9, ref privilege));
        Assert.Equal(("T0", 2), (template, privilege));
    }

    [Fact]
    public void BackupRestoredAfterClearAllDataGivesTheUsersBack()
    {
        var sdk = Terminal.Connect();
        // GetTempFileName creates the file that BackupData then writes to.
        string file = Path.GetTempFileName(), name = "", password = "";
        int privilege = 0, size = -1;
        bool enabled = false;
        // The tab in the name checks that the backup keeps names intact.
        Assert.Equal(0, sdk.SetUserInfo(7, "Gus\ttab", "", 2, true));
        Assert.Equal(0, sdk.BackupData(file));
        Assert.Equal(0, sdk.ClearAllData());
        Assert.Equal(0, sdk.ReadAllUserInfo(ref size));
        Assert.Equal(0, size);
        Assert.Equal(0, sdk.RestoreData(file));
        // ClearAdministrator keeps the restored user but drops its privilege from 2 to 0.
        Assert.Equal(0, sdk.ClearAdministrator());
        Assert.Equal(0, sdk.GetUserInfo(7, ref name, ref password, ref privilege, ref enabled));
        Assert.Equal(("Gus\ttab", 0), (name, privilege));
        File.Delete(file);
    }
}
