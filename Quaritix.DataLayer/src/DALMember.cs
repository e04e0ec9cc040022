/*
 * Reads and writes member, friendship and invitation data through a shared context named ctx,
 * which every method uses and which exposes Entity Framework ObjectContext-style sets (AddObject,
 * DeleteObject, ApplyCurrentValues). Most methods build a LINQ query and run it at once with
 * ToList, FirstOrDefault or Count, so callers get materialized results. The exception is GetAll,
 * which returns a deferred query. Writers load the tracked row first and then call SaveChanges.
 * The Excel export skips LINQ, builds raw T-SQL text and hands it to SQL.RunDataset.
 */
using System; 
using System.Collections.Generic; 
using System.Linq; 
using System.Data.SqlClient; 
using System.Data; namespace Quaritix.DataLayer { 
 
public class DALMember : DALBase 
{
 /// <summary>
 /// Every filter is optional: a null or empty argument turns its clause into true. Name, surname,
 /// login name and firm are matched as case-insensitive substrings, while city must match exactly
 /// after lower-casing. The date bounds are inclusive, so startDate and endDate on the same instant
 /// keep only logins at that exact time.
 /// </summary>
 public static List<VW_MEMBER> GetFilteredMemberList ( string name , string surname , string loginName , int? branchId , DateTime? startDate , DateTime? endDate , bool? isProtocol , bool? isDemo ,string cityName ,string firmName ,int? LOGINLOCATION , bool? IsActive ) {
 var liste = ctx.VW_MEMBER.Where ( p => ( string . IsNullOrEmpty ( name ) || p . NAME . ToLower ( ) . Contains ( name . ToLower ( ) ) )
                 && ( string . IsNullOrEmpty ( surname ) || p.SURNAME.ToLower ( ).Contains ( surname.ToLower ( ) ) )
                 && ( string . IsNullOrEmpty ( loginName ) || p . LOGINNAME . ToLower ( ) . Contains ( loginName . ToLower ( ) ) )
                 && ( ! branchId.HasValue || p.BRANCHID == branchId.Value )                 
                 && ( ! startDate.HasValue || p.LASTLOGINDATE >= startDate.Value )
                 && ( ! endDate.HasValue || p.LASTLOGINDATE <= endDate.Value )                 
                 && ( ! isProtocol.HasValue || p.ISPROTOCOL == isProtocol.Value )
                 && ( ! isDemo.HasValue || p.ISDEMO == isDemo.Value )
                 && ( ! IsActive.HasValue || p.ISACTIVE == IsActive.Value )                
                 && ( string . IsNullOrEmpty ( cityName ) || p . SEHIR . ToLower ( ) . Equals ( cityName . ToLower ( ) ) )
                 && ( string . IsNullOrEmpty ( firmName ) || p . COMPANYNAME . ToLower ( ) . Contains ( firmName . ToLower ( ) ) )
                 && ( ! LOGINLOCATION.HasValue || p . LOGINLOCATION == LOGINLOCATION . Value ) ).ToList();
                 return liste ;}
 /// <summary>
 /// A branchID of 0 means any branch. With name "ali" and the other text filters empty, this
 /// returns every member whose NAME contains "ali" in any case.
 /// </summary>
 public static List<VW_MEMBER> Search ( string name , string surname , string LoginName , int branchID ) { 
 return ctx.VW_MEMBER.Where ( p => ( string . IsNullOrEmpty ( name ) || p . NAME . ToLower ( ) . Contains ( name . ToLower ( ) ) )
                 && ( string . IsNullOrEmpty ( surname ) || p.SURNAME.ToLower ( ).Contains ( surname.ToLower ( ) ) )
                 && ( string . IsNullOrEmpty ( LoginName ) || p . LOGINNAME . ToLower ( ) . Contains ( LoginName . ToLower ( ) ) )
                 && ( branchID == 0 || p . BRANCHID == branchID ) ).ToList ( ) ; }

/// <summary>
/// Both bounds are read through Value and form an inclusive range on LASTLOGINDATE, so callers pass
/// both dates.
/// </summary>
public static List<VW_MEMBER> SearchLastLoginDate ( DateTime ? date1 , DateTime ? date2 ) { 
return ctx . VW_MEMBER . Where ( p => p . LASTLOGINDATE >= date1 . Value && p . LASTLOGINDATE <= date2 . Value ) . ToList ( ) ; }

/// <summary>
/// Returns only protocol members. The login-date range is applied only when both dates are given;
/// if either is missing, every protocol member is returned.
/// </summary>
public static List<VW_MEMBER> GetProtocolMembers ( DateTime ? date1 , DateTime ? date2 ){

if ( date1 . HasValue && date2 . HasValue )
{
return ctx.VW_MEMBER.Where ( p => p . ISPROTOCOL == true && p . LASTLOGINDATE >= date1.Value && p . LASTLOGINDATE <= date2 . Value ) . ToList ( ) ; }

else
 return ctx.VW_MEMBER.Where ( p => p . ISPROTOCOL == true ) . ToList ( ) ; }

 public static MEMBER Get ( int ID ) {
 return ctx . MEMBER . Where ( p => p . ID == ID ) . FirstOrDefault ( ) ; }

 /// <summary>
 /// Returns 0 and deletes nothing when the member has any magazine records. Otherwise it returns
 /// the number of rows SaveChanges wrote, or 0 if saving throws. SaveChanges also runs when no
 /// member matches, so any changes already pending in the shared context are saved then.
 /// </summary>
 public static int DELETE ( int ID ) {
 MEMBER item = Get ( ID ) ;
 if ( item != null )
 {if(DALMemberMagazine.GetMagazineListByMemberId(ID).Count > 0)
 {return 0;}
 else
 ctx . MEMBER . DeleteObject ( item ) ; }
 try {
 return ctx . SaveChanges ( ) ; }
 catch {
 return 0 ; } }

 public static MEMBER GetByLoginName ( string loginName ) {
 return ctx . MEMBER . Where ( p => p . LOGINNAME == loginName ) . FirstOrDefault ( ) ; }

 /// <summary>
 /// The result stays an IQueryable, so the query runs against ctx only when the caller enumerates
 /// it. GetAllMemberList runs the same projection straight away.
 /// </summary>
 public static IQueryable<Member> GetAll ( ) {
 return ctx . MEMBER . Select ( p => new Member ( ) { NAME = p . NAME , SURNAME = p . SURNAME , ID = p . ID } ) . OrderBy ( p => p . NAME ) ; }

public static List<Member> GetAllMemberList() {
 return ctx . MEMBER . Select ( p => new Member ( ) { NAME = p . NAME , SURNAME = p . SURNAME , ID = p . ID } ) . OrderBy ( p => p . NAME ).ToList(); }

 public static List<VW_ALLMEMBERS> GetAllMember ( ) {
 return ctx . VW_ALLMEMBERS . Select ( p => p ) . OrderBy ( p => p . LASTLOGINDATE ) . ToList ( ) ; }

 public static List<MEMBER> GetAllMembers ( ) {
 return ctx . MEMBER . Select ( p => p ) . OrderBy ( p => p . ID ) . ToList ( ) ; }

/// <summary>
/// Counts members who are active, have a picture and are not yet approved. Members with no
/// PICTUREID are left out whatever their approval flag.
/// </summary>
public static int GetPictureWaitApprovedCount ( ) { 
return ctx.MEMBER.Where ( p => p.ISPICTUREAPPROVED == false && p.ISACTIVE == true 
 && p . PICTUREID != null ) . Count ( ) ; }

public static VW_POPMEMBER GetPopMember ( string loginName ) { 
return ctx.VW_POPMEMBER.Where ( p => p.LOGINNAME == loginName ).FirstOrDefault ( ) ; }

/// <summary>
/// Matches an existing friendship on the ordered pair (MEMBERID, FRIENDMEMBERID). Only when no such
/// row exists is item added, so a pair is not inserted twice. Either way the return value is
/// item.MEMBERID.
/// </summary>
public static int AddFriend ( MEMBERFRIEND item ) { 
MEMBERFRIEND c = ctx.MEMBERFRIEND.Where ( p => p.MEMBERID == item.MEMBERID && p.FRIENDMEMBERID == item.FRIENDMEMBERID).FirstOrDefault ( ) ;
 if ( c != null )
 { c = item ;
 ctx . SaveChanges ( ) ; }
 else {
ctx.MEMBERFRIEND.AddObject ( item ) ;
 ctx . SaveChanges ( ) ; }
 return item . MEMBERID ; }

/// <summary>
/// An invitation's STATUS is three-way: null means pending (see GetMember_Invites), false is set
/// here, and true is set by AcceptFriendInvite. Nothing happens when no invitation matches the
/// pair.
/// </summary>
public static void DeleteFriendInvite ( int memberID , int friendMemberID ) { 
MEMBERINVITE c = ctx.MEMBERINVITE.Where ( p => p.MEMEBERID == memberID && p.INVITEDMEMBERID ==
friendMemberID).FirstOrDefault ( ) ;
 if ( c != null )
 { c . STATUS = false ;
 ctx . SaveChanges ( ) ; } }

 public static void AcceptFriendInvite ( int memberID , int friendMemberID ) {
 MEMBERINVITE c = ctx . MEMBERINVITE . Where ( p => p . MEMEBERID == memberID && p . INVITEDMEMBERID == friendMemberID ) . FirstOrDefault ( ) ;
 if ( c != null )
 {
 c . STATUS = true ;
 ctx . SaveChanges ( ) ;
 } }

 /// <summary>
 /// Pending invitations received by memberId, meaning those with a null STATUS;
 /// getMemberFriendInviteCount counts the same set.
 /// </summary>
 public static List<VW_MEMBER_INVITE> GetMember_Invites ( int memberId ) {
 return ctx . VW_MEMBER_INVITE . Where ( p => p . INVITEDMEMBERID == memberId && p . STATUS == null ) . ToList ( ) ; }

 public static List<MEMBER> GetMemberPicture ( int ID ) {
 return ctx.MEMBER.Where ( p => p.ID == ID ).ToList ( ) ;
 }

 public static VW_MEMBER getMemberDetail ( int memberid ) {
 return ctx . VW_MEMBER . Where ( p => p . MEMBERID == memberid ) . FirstOrDefault ( ) ;
 }

 /// <summary>
 /// Matches login name and password exactly as stored and also requires ISACTIVE. GetMember below
 /// drops that active check.
 /// </summary>
 public static MEMBER GetActiveMember ( string username , string password ) {
 return ctx . MEMBER . Where ( p => p . LOGINNAME == username && p . PASSWORD == password && p.ISACTIVE == true ) . FirstOrDefault ( ) ; }

public static MEMBER GetMember ( string username , string password ) { 
return ctx . MEMBER . Where ( p => p . LOGINNAME == username && p . PASSWORD == password) . FirstOrDefault ( ) ; }

/// <summary>
/// Works as an upsert keyed on ID. When the row exists, ApplyCurrentValues copies item's scalar
/// values onto the tracked entity; otherwise item is added as a new row.
/// </summary>
public static int Update ( MEMBER item ) { 
 MEMBER b = ctx . MEMBER . Where ( p => p . ID == item . ID ) . FirstOrDefault ( ) ;
 if ( b != null )
 { ctx . MEMBER . ApplyCurrentValues ( item ) ;
 ctx . SaveChanges ( ) ; }
 else {
 ctx . MEMBER . AddObject ( item ) ;
 ctx . SaveChanges ( ) ; }
 return item . ID ; }

 public static MEMBER GetByMail ( string mail , string loginName ) {
 return ctx . MEMBER . Where ( p => p . LOGINNAME == loginName && p . EMAIL == mail ) . FirstOrDefault ( ) ; }

 public static MEMBER GetByMailSend ( string mail ) {
 return ctx . MEMBER . Where ( p => p . EMAIL == mail  ) . FirstOrDefault ( ) ; }

 /// <summary>
 /// Counts other members whose e-mail equals mail after trimming and lower-casing both sides.
 /// Passing memberID leaves that member out, so when member 5 saves an unchanged address the result
 /// is 0 rather than 1.
 /// </summary>
 public static int MailControl ( string mail , int? memberID = null ) {
 return ctx . MEMBER . Where ( p => p . EMAIL . Trim ( ) . ToLower ( ) == mail . Trim ( ) . ToLower ( )
                 && ( ! memberID.HasValue || p.ID != memberID.Value ) ).Count ( ) ;
 }

 /// <summary>
 /// Same rule as MailControl, applied to login names. A nonzero result means the name is already
 /// taken by someone else.
 /// </summary>
 public static int LoginNameControl ( string loginName , int? memberID = null ) { 
 return ctx . MEMBER . Where ( p => p . LOGINNAME . Trim ( ) . ToLower ( ) == loginName . Trim ( ) . ToLower ( )
                 && ( ! memberID.HasValue || p.ID != memberID.Value ) ).Count ( ) ; }

 /// <summary>
 /// Behaves like LoginNameControl with memberID always supplied.
 /// </summary>
 public static int LoginNameControlwithId ( string loginName , int memberId ) { 
 return ctx . MEMBER . Where ( p => p . LOGINNAME . Trim ( ) . ToLower ( ) == loginName . Trim ( ) . ToLower ( )
                 && p . ID != memberId ).Count ( ) ; }

 public static MEMBER GetByActivationCode ( Guid activationCode ) {
 return ctx . MEMBER . Where ( q => q . ACTIVATIONCODE == activationCode ) . FirstOrDefault ( ) ; }

 /// <summary>
 /// Returns true when no member has memberId. Otherwise it compares the stored password with the
 /// given one using string.Equals, which is case-sensitive.
 /// </summary>
 public static bool IsChangePassword ( int memberId , string password ) { 
 bool result = true ;
 var b = ctx . MEMBER . Where ( p => p . ID == memberId ) . Select ( p => new { PASSWORD = p.PASSWORD } ) . FirstOrDefault ( ) ;
 if ( b != null )
 result = b . PASSWORD . Equals ( password ) ;
 return result ; }

 public static void UpdateActivationCode ( Guid ActivationCode , int ID ) { 
 MEMBER b = ctx . MEMBER . Where ( p => p . ID == ID ) . FirstOrDefault ( ) ;
 if ( b != null )
 { b . ACTIVATIONCODE = ActivationCode ;
 ctx.SaveChanges ( ) ; } }

 public static int getMemberNonReadMessageCount ( int MemberID ) {
 int result = 0 ;
 result = ctx . MEMBERMESSAGE . Where ( p => p . MEMBERTO == MemberID && p . ISREAD == false ) . Select ( p => p . ID ) . Count ( ) ;
 return result ;
 }
 
 public static int getMemberFriendInviteCount ( int MemberID ) {
 int result = 0 ;
 result = ctx . MEMBERINVITE . Where ( p => p . INVITEDMEMBERID == MemberID && p . STATUS == null ) . Select ( p => p . MEMEBERID ) . Count ( ) ;
 return result ;
}
 
 public static List<VW_MEMBERFRIEND> GetMemberFriends ( int memberId ) { 
 return ctx . VW_MEMBERFRIEND . Where ( q => q . MEMBERID == memberId ) . ToList ( ) ; }

 /// <summary>
 /// The direction matters: userId must be the FRIENDMEMBERID and memberId the MEMBERID, so the
 /// reversed pair does not count.
 /// </summary>
 public static MEMBERFRIEND IsMyFriend ( int userId , int memberId ) {
 return ctx . MEMBERFRIEND . Where ( q => q . FRIENDMEMBERID == userId && q . MEMBERID == memberId ) . FirstOrDefault ( ) ;
 }
 
  #region Protokol Excel         
                /// <summary>
                /// Only loginname enters the SQL. Its single quotes are doubled so the value stays
                /// inside the quoted literal.
                /// </summary>
                public static DataSet GetFilteredMemberListForExcel(string name,string surname,string loginname,string branchname,string lastlogin)
                {
                 string safeLoginName = (loginname ?? string.Empty).Replace("'", "''");
                 // The first SELECT folds the names of every category linked through
                 // SYS_MEMBERSHIP into @CONTENTS, joined by " - ": COALESCE drops the separator
                 // before the first name. The second SELECT groups rows by member and magazine
                 // columns, so each magazine record gives its own row, and every row carries the
                 // same @CONTENTS. The magazine column is NULL when ENDDATE is NULL or equal to
                 // GETDATE().
                 string tamsql = @"
DECLARE @CONTENTS NVARCHAR(MAX) 
  (SELECT @CONTENTS=COALESCE(@CONTENTS+' - ','')+ cc.NAME
  FROM [SYS_MEMBER] m
  LEFT JOIN (SELECT DISTINCT MEMBERID FROM SYS_MEMBERMAGAZINE) MM on mm.MEMBERID = M.ID
  LEFT JOIN SYS_BRANCHES b ON m.[BRANCHID] = b.ID
  LEFT JOIN SYS_CITYDISTRICT cd on cd.ID=m.[CITYDISTRICTID]
  LEFT JOIN SYS_CITY c on cd.CITYID = c.ID
  LEFT JOIN SYS_MEMBERSHIP ms on ms.MEMBERID  = M.ID
  LEFT JOIN dbo.CON_CATEGORY cc on ms.[CATEGORYID] = cc.ID
  WHERE 1=1 and m.LOGINNAME='"+safeLoginName+@"')
SELECT max([LOGINNAME]) as [Kullanıcı Adı]
      ,m.[NAME] as Isim
      ,[SURNAME] as Soyisim
      ,m.[EMAIL] as Email
      ,[LASTLOGINDATE] as [Son Giriş Tarihi]
      ,[MEMBERDATE] as [Üyelik Tarihi]
      ,[TELEPHONE] as Telefon
      ,[MOBILE] as [Cep Telefonu]
      ,[BIRTHDATE] as [Dogum Tarihi]
      ,CASE
       WHEN [GENDER]  = 1 THEN 'Erkek'
       ELSE 'Kadın'
       END AS Cinsiyet
      ,c.NAME as Sehir
      ,cd.NAME as Ilce
      ,[COMPANYNAME] as [Firma Adi]
      ,CASE
     WHEN [ISPROTOCOL] =1 THEN 'Evet'
     ELSE 'Hayır' END AS Protokol
      ,b.NAME  AS Bayi
      ,  @CONTENTS AS Mevzuatlar
      , CASE  
      WHEN mm.ENDDATE > GETDATE() THEN 'Evet'
      WHEN mm.ENDDATE < GETDATE () THEN 'Hayır'
      END
      AS [Quaritix Dergisi]
     ,mm.STARTDATE AS [Dergi Uyeligi Baslangic]
     ,mm.ENDDATE AS [Dergi Uyeligi Bitis]
     ,mm.PRICE AS [Fiyat]
  FROM [SYS_MEMBER] m
  LEFT JOIN SYS_MEMBERMAGAZINE MM on mm.MEMBERID = M.ID
  LEFT JOIN SYS_BRANCHES b ON m.[BRANCHID] = b.ID
  LEFT JOIN SYS_CITYDISTRICT cd on cd.ID=m.[CITYDISTRICTID]
  LEFT JOIN SYS_CITY c on cd.CITYID = c.ID
  LEFT JOIN SYS_MEMBERSHIP ms on ms.MEMBERID  = M.ID
  LEFT JOIN dbo.CON_CATEGORY cc on ms.[CATEGORYID] = cc.ID
  WHERE 1=1 and m.LOGINNAME ='" + safeLoginName+@"'
  GROUP BY m.[NAME],[SURNAME],m.[EMAIL],[LASTLOGINDATE],[MEMBERDATE],[TELEPHONE],[MOBILE],[BIRTHDATE]
  ,[GENDER],c.NAME,cd.NAME,[COMPANYNAME],[ISPROTOCOL],b.NAME,mm.STARTDATE,mm.ENDDATE,mm.PRICE
  
  ";

                    // The second argument is passed as false to SQL.RunDataset, and the returned
                    // DataSet holds the result of the final SELECT.
                    return SQL.RunDataset(tamsql, false);
                }
                #endregion
 } }
