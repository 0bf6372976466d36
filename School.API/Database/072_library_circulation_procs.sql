-- Library procedures, part 2: members, member blocks, reservations, issues and returns (receipts, fines), and
-- the fee side's list of a student's library fines. Conventions as in 071_library_procs.sql.

-- A user with the name the library shows: the person's own name (020's student, the person behind a login),
-- else the user name.
CREATE VIEW lib_user_v AS
SELECT u.UserID, u.Username, s.Firstname, s.Lastname, s.Fathername, s.OldEnrollmentNo,
       coalesce(nullif(trim(concat_ws(' ', s.Firstname, s.Lastname)), ''), u.Username)::varchar AS Name
FROM users u
LEFT JOIN LATERAL (SELECT st.* FROM student st WHERE st.UserID = u.UserID ORDER BY st.StudentID DESC LIMIT 1) s ON true;

-- A member with the user's names.
CREATE VIEW lib_member_v AS
SELECT m.MemberID, m.UserID, m.MembertypeID, m.Maxbooksallowed, m.Maxbooksamountallowed, m.Deactivate,
       m.CreatedBy, m.CreateDate, m.ModifyDate, mt.Membertype, uv.Username, uv.Firstname, uv.Lastname,
       uv.Fathername, uv.OldEnrollmentNo, uv.Name
FROM lib_member m
JOIN lib_user_v uv ON uv.UserID = m.UserID
LEFT JOIN lib_membertype mt ON mt.MembertypeID = m.MembertypeID;

-- Where a user studies: the board, class and division of the student's admission in the school year given (0: the
-- latest year), its current division first.
CREATE FUNCTION lib_user_class(userid bigint, schoolyearid integer)
RETURNS TABLE (SchoolyearID integer, SchoolyearboardID integer, BoardclassID integer, BoardclassdivisionID integer,
    DivisionID integer, Boardname varchar, Classname varchar, Divisionname varchar)
LANGUAGE sql STABLE AS $$
    SELECT a.SchoolyearID, bc.SchoolyearboardID, a.BoardclassID, ad.BoardclassdivisionID, bcd.DivisionID, b.Boardname,
           c.Classname, dv.Divisionname
    FROM student s
    JOIN admission a ON a.StudentID = s.StudentID AND NOT a.Iscanceled
    JOIN schoolyear sy ON sy.SchoolyearID = a.SchoolyearID
    JOIN academicyear ay ON ay.AcademicyearID = sy.AcademicyearID
    JOIN boardclass bc ON bc.BoardclassID = a.BoardclassID
    JOIN schoolyearboard sb ON sb.SchoolyearboardID = bc.SchoolyearboardID
    JOIN board b ON b.BoardID = sb.BoardID
    JOIN class c ON c.ClassID = bc.ClassID
    LEFT JOIN LATERAL (SELECT d.BoardclassdivisionID FROM admissiondivision d WHERE d.AdmissionID = a.AdmissionID
                       ORDER BY d.IsActive DESC, d.Fromdate DESC NULLS LAST, d.AdmissiondivisionID DESC LIMIT 1) ad ON true
    LEFT JOIN boardclassdivision bcd ON bcd.BoardclassdivisionID = ad.BoardclassdivisionID
    LEFT JOIN division dv ON dv.DivisionID = bcd.DivisionID
    WHERE s.UserID = lib_user_class.userid
      AND (lib_user_class.schoolyearid = 0 OR a.SchoolyearID = lib_user_class.schoolyearid)
    ORDER BY ay.Fromdate DESC, a.AdmissionID DESC
    LIMIT 1
$$;

-- Whether the member is blocked today (a block in force and not lifted).
CREATE FUNCTION lib_member_blocked(memberid integer) RETURNS boolean LANGUAGE sql STABLE AS $$
    SELECT EXISTS (SELECT 1 FROM lib_memberblock b
                   WHERE b.MemberID = lib_member_blocked.memberid AND b.Isblock
                     AND (b.Fromdate IS NULL OR b.Fromdate::date <= current_date)
                     AND (b.Todate IS NULL OR b.Todate::date >= current_date))
$$;

-- An issue with its copy, title, member and the return (receipt) that closed it.
CREATE VIEW lib_titleissue_v AS
SELECT i.*, d.Titledetailnumber, d.Lyceumaccessno, d.Price, d.TitleID, t.Title, t.Titlenumber, t.Fineamount,
       t.Finepercentage, t.Fineinterval, t.Issuedays, mv.UserID, mv.Username AS Member, mv.Name, mv.Firstname,
       mv.Lastname, mv.Fathername, mv.OldEnrollmentNo, r.Reservationnumber,
       rc.TitlereceiptID, rc.Titlereceiptdate
FROM lib_titleissue i
JOIN lib_titledetail d ON d.TitledetailID = i.TitledetailID
JOIN lib_title t ON t.TitleID = d.TitleID
JOIN lib_member_v mv ON mv.MemberID = i.MemberID
LEFT JOIN lib_titlereservation r ON r.TitlereservationID = i.ReservationID
LEFT JOIN lib_titlereceipt rc ON rc.TitleissueID = i.TitleissueID AND NOT rc.Cancelledentry;

-- A copy is out on one issue at a time (a second issue of it gives 2627).
CREATE UNIQUE INDEX lib_titleissue_open ON lib_titleissue (TitledetailID) WHERE NOT Titlereceived AND NOT Cancelledentry;

-- ===== Members (LibraryDalc.MembersCatalogueReports.cs; GetMembers, GetMembers_BoardClassDiv, ModifyMember) =====

-- LibraryDalc.MembersCatalogueReports.cs:GetMembers: the users (with Showonlymembers, only the library's members) with their membership,
-- block and the books they hold now. A student's board, class and division are those of SchoolyearID (0: the
-- latest year), and the class filters pick students placed there; Blocked is a filter unless Showblockunblock.
-- UserType and Search1-5 are not used.
CREATE FUNCTION usp_sch_lib_member_select(schoolyearid integer, memberid integer, userid bigint, roleid integer,
    username text, membertypeid tinyint, blocked boolean, showblockunblock boolean, showonlymembers boolean,
    schoolyearboardid integer, boardclassid integer, boardclassdivisionid integer, divisionid integer,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text) RETURNS text
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Members', 'Member', (SELECT json_agg(x) FROM (
        SELECT m.MemberID AS "MemberID", u.UserID AS "UserID", u.Username AS "Username",
               u.Name AS "Name",
               (SELECT string_agg(ro.Rolename, ', ' ORDER BY ro.Rolename) FROM roleuser ru
                  JOIN role ro ON ro.RoleID = ru.RoleID WHERE ru.UserID = u.UserID) AS "Rolename",
               m.MembertypeID AS "MembertypeID", mt.Membertype AS "Membertype",
               m.Maxbooksallowed AS "Maxbooksallowed", m.Maxbooksamountallowed AS "Maxbooksamountallowed",
               m.Deactivate AS "Deactivate", lib_member_blocked(m.MemberID) AS "Memberblock",
               (SELECT count(*) FROM lib_titleissue i WHERE i.MemberID = m.MemberID
                  AND NOT i.Titlereceived AND NOT i.Cancelledentry) AS "NoOfBooksWithMembers",
               (SELECT coalesce(sum(d.Price), 0) FROM lib_titleissue i JOIN lib_titledetail d ON d.TitledetailID = i.TitledetailID
                  WHERE i.MemberID = m.MemberID AND NOT i.Titlereceived AND NOT i.Cancelledentry) AS "AmountOfBooksWithMembers",
               c.Boardname AS "Boardname", c.Classname AS "Classname", c.Divisionname AS "Divisionname"
        FROM lib_user_v u
        LEFT JOIN lib_member m ON m.UserID = u.UserID
        LEFT JOIN lib_membertype mt ON mt.MembertypeID = m.MembertypeID
        LEFT JOIN LATERAL (SELECT * FROM lib_user_class(u.UserID, schoolyearid)) c ON true
        WHERE (memberid = 0 OR m.MemberID = memberid) AND (userid = 0 OR u.UserID = userid)
          AND (roleid = 0 OR EXISTS (SELECT 1 FROM roleuser ru WHERE ru.UserID = u.UserID AND ru.RoleID = roleid))
          AND sch_match(u.Username, username)
          AND (coalesce(membertypeid, 0) = 0 OR m.MembertypeID = membertypeid)
          AND (showblockunblock OR coalesce(lib_member_blocked(m.MemberID), false) = blocked)
          AND (NOT showonlymembers OR (m.MemberID IS NOT NULL AND NOT m.Deactivate))
          AND (schoolyearboardid = 0 OR c.SchoolyearboardID = schoolyearboardid)
          AND (boardclassid = 0 OR c.BoardclassID = boardclassid)
          AND (boardclassdivisionid = 0 OR c.BoardclassdivisionID = boardclassdivisionid)
          AND (divisionid = 0 OR c.DivisionID = divisionid)
        ORDER BY u.Username) x));
END $$;

-- LibraryDalc.MembersCatalogueReports.cs:ModifyMember: MemberID 0 makes the user a member (a user is a member once: 2627), another
-- MemberID changes that membership, Fordelete deactivates it; returns the MemberID.
CREATE FUNCTION usp_sch_lib_member_modify(memberid integer, userid integer, membertypeid tinyint,
    maxbooksallowed tinyint, maxbooksamountallowed numeric, createdby integer, fordelete boolean) RETURNS integer
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id integer;
BEGIN
    IF fordelete THEN
        UPDATE lib_member m SET Deactivate = true, CreatedBy = createdby, ModifyDate = now()
        WHERE m.MemberID = memberid RETURNING m.MemberID INTO id;
    ELSIF memberid = 0 THEN
        INSERT INTO lib_member (UserID, MembertypeID, Maxbooksallowed, Maxbooksamountallowed, CreatedBy)
        VALUES (userid, nullif(membertypeid, 0), coalesce(maxbooksallowed, 0), coalesce(maxbooksamountallowed, 0),
                createdby)
        RETURNING lib_member.MemberID INTO id;
    ELSE
        UPDATE lib_member m SET UserID = coalesce(nullif(userid, 0), m.UserID), MembertypeID = nullif(membertypeid, 0),
               Maxbooksallowed = coalesce(maxbooksallowed, 0), Maxbooksamountallowed = coalesce(maxbooksamountallowed, 0),
               Deactivate = false, CreatedBy = createdby, ModifyDate = now()
        WHERE m.MemberID = memberid RETURNING m.MemberID INTO id;
    END IF;
    RETURN id;
END $$;

-- LibraryDalc.SubjectsTitleStatusReport.cs:GetMemberNonReturned_bookscount: the copies the member holds now (output @Result).
CREATE FUNCTION usp_sch_lib_getmembernonreturned_bookscount(memberid integer, OUT result smallint)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    SELECT count(*) INTO result FROM lib_titleissue i
    WHERE i.MemberID = memberid AND NOT i.Titlereceived AND NOT i.Cancelledentry;
END $$;

-- ===== Member blocks (LibraryDalc.TitleReceipts.cs, LibraryDalc.MemberBlocksReservations.cs) =====

-- LibraryDalc.TitleReceipts.cs:GetMemberblock: Fromdate/Todate pick the blocks whose period meets that span.
CREATE FUNCTION usp_sch_lib_memberblock_select(memberblockid integer, memberid integer, fromdate timestamp,
    todate timestamp, isblock boolean, showallblock boolean, blockremark text, unblockdate timestamp,
    unblockremark text) RETURNS text
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Memberblocks', 'Memberblock', (SELECT json_agg(x) FROM (
        SELECT b.MemberblockID AS "MemberblockID", b.MemberID AS "MemberID", mv.Username AS "Member",
               mv.Name AS "Name", b.Fromdate AS "Fromdate", b.Todate AS "Todate", b.Isblock AS "Isblock",
               b.Blockremark AS "Blockremark", b.Unblockdate AS "Unblockdate", b.Unblockremark AS "Unblockremark",
               b.CreatedBy AS "CreatedBy", b.CreateDate AS "CreateDate", b.ModifyDate AS "ModifyDate"
        FROM lib_memberblock b JOIN lib_member_v mv ON mv.MemberID = b.MemberID
        WHERE (memberblockid = 0 OR b.MemberblockID = memberblockid) AND (memberid = 0 OR b.MemberID = memberid)
          AND (fromdate IS NULL OR fromdate <= '1900-01-01' OR coalesce(b.Todate, 'infinity')::date >= fromdate::date)
          AND (todate IS NULL OR todate <= '1900-01-01' OR coalesce(b.Fromdate, '-infinity')::date <= todate::date)
          AND (showallblock OR b.Isblock = isblock) AND sch_match(b.Blockremark, blockremark)
          AND (unblockdate IS NULL OR unblockdate <= '1900-01-01' OR b.Unblockdate::date = unblockdate::date)
          AND sch_match(b.Unblockremark, unblockremark)
        ORDER BY b.Fromdate DESC, b.MemberblockID DESC) x));
END $$;

-- LibraryDalc.TitleReceipts.cs:InsertMemberblock
CREATE FUNCTION usp_sch_lib_memberblock_insert(memberid integer, fromdate timestamp, todate timestamp,
    isblock boolean, blockremark text, createdby integer) RETURNS integer
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO lib_memberblock (MemberID, Fromdate, Todate, Isblock, Blockremark, CreatedBy)
    VALUES (memberid, fromdate, todate, coalesce(isblock, true), blockremark, createdby)
    RETURNING lib_memberblock.MemberblockID INTO newid;
    RETURN newid;
END $$;

-- LibraryDalc.MemberBlocksReservations.cs:UpdateMemberblock
CREATE FUNCTION usp_sch_lib_memberblock_update(memberblockid integer, memberid integer, fromdate timestamp,
    todate timestamp, isblock boolean, blockremark text, createdby integer) RETURNS SETOF integer
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE lib_memberblock b SET MemberID = memberid, Fromdate = fromdate, Todate = todate,
            Isblock = coalesce(isblock, b.Isblock), Blockremark = blockremark, CreatedBy = createdby, ModifyDate = now()
        WHERE b.MemberblockID = memberblockid RETURNING b.MemberblockID;
END $$;

-- LibraryDalc.MemberBlocksReservations.cs:DeleteMemberblock
CREATE FUNCTION usp_sch_lib_memberblock_delete(memberblockid integer) RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM lib_memberblock b WHERE b.MemberblockID = memberblockid RETURNING b.MemberblockID;
END $$;

-- LibraryDalc.MemberBlocksReservations.cs:UnblockMemberblock: lifts the block today, with the remark.
CREATE FUNCTION usp_sch_lib_memberblock_unblock(memberblockid integer, unblockremark text, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE lib_memberblock b SET Isblock = false, Unblockdate = date_trunc('day', now()),
            Unblockremark = unblockremark, CreatedBy = createdby, ModifyDate = now()
        WHERE b.MemberblockID = memberblockid RETURNING b.MemberblockID;
END $$;

-- ===== Reservations (LibraryDalc.MemberBlocksReservations.cs, LibraryDalc.ItemSearch.cs) =====

-- LibraryDalc.MemberBlocksReservations.cs:GetTitlereservation: Fromdate/Todate pick the reservations whose period meets that span;
-- Issued tells whether a copy was issued against the reservation.
CREATE FUNCTION usp_sch_lib_titlereservation_select(titlereservationid integer, reservationnumber text,
    titleid integer, memberid integer, fromdate timestamp, todate timestamp, isreserve boolean,
    showallreserve boolean, reserveremark text, releasedate timestamp, releaseremark text) RETURNS text
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Titlereservations', 'Titlereservation', (SELECT json_agg(x) FROM (
        SELECT r.TitlereservationID AS "TitlereservationID", r.Reservationnumber AS "Reservationnumber",
               r.SchoolyearID AS "SchoolyearID", r.TitleID AS "TitleID", t.Title AS "Title",
               t.Titlenumber AS "Titlenumber", r.MemberID AS "MemberID", mv.Username AS "Username",
               mv.Name AS "Name", r.Fromdate AS "Fromdate", r.Todate AS "Todate", r.Isreserve AS "Isreserve",
               r.Reserveremark AS "Reserveremark", r.Releasedate AS "Releasedate", r.Releaseremark AS "Releaseremark",
               EXISTS (SELECT 1 FROM lib_titleissue i WHERE i.ReservationID = r.TitlereservationID
                         AND NOT i.Cancelledentry) AS "Issued",
               r.CreatedBy AS "CreatedBy", r.CreateDate AS "CreateDate", r.ModifyDate AS "ModifyDate"
        FROM lib_titlereservation r
        JOIN lib_title t ON t.TitleID = r.TitleID
        JOIN lib_member_v mv ON mv.MemberID = r.MemberID
        WHERE (titlereservationid = 0 OR r.TitlereservationID = titlereservationid)
          AND sch_match(r.Reservationnumber, reservationnumber) AND (titleid = 0 OR r.TitleID = titleid)
          AND (memberid = 0 OR r.MemberID = memberid)
          AND (fromdate IS NULL OR fromdate <= '1900-01-01' OR coalesce(r.Todate, 'infinity')::date >= fromdate::date)
          AND (todate IS NULL OR todate <= '1900-01-01' OR coalesce(r.Fromdate, '-infinity')::date <= todate::date)
          AND (showallreserve OR r.Isreserve = isreserve) AND sch_match(r.Reserveremark, reserveremark)
          AND (releasedate IS NULL OR releasedate <= '1900-01-01' OR r.Releasedate::date = releasedate::date)
          AND sch_match(r.Releaseremark, releaseremark)
        ORDER BY r.Fromdate DESC, r.TitlereservationID DESC) x));
END $$;

-- LibraryDalc.MemberBlocksReservations.cs:InsertTitlereservation: returns the key, and the Reservationnumber as the output parameter.
CREATE FUNCTION usp_sch_lib_titlereservation_insert(schoolyearid integer, titleid integer, memberid integer,
    fromdate timestamp, todate timestamp, isreserve boolean, reserveremark text, createdby integer,
    OUT titlereservationid integer, OUT reservationnumber text)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    INSERT INTO lib_titlereservation (SchoolyearID, TitleID, MemberID, Fromdate, Todate, Isreserve, Reserveremark,
                                      CreatedBy)
    VALUES (nullif(schoolyearid, 0), titleid, memberid, fromdate, todate, coalesce(isreserve, true), reserveremark,
            createdby)
    RETURNING lib_titlereservation.TitlereservationID INTO titlereservationid;
    reservationnumber := 'RS' || lpad(titlereservationid::text, 5, '0');
    UPDATE lib_titlereservation r SET Reservationnumber = reservationnumber
    WHERE r.TitlereservationID = titlereservationid;
END $$;

-- LibraryDalc.MemberBlocksReservations.cs:UpdateTitlereservation
CREATE FUNCTION usp_sch_lib_titlereservation_update(titlereservationid integer, titleid integer, memberid integer,
    fromdate timestamp, todate timestamp, isreserve boolean, reserveremark text, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE lib_titlereservation r SET TitleID = titleid, MemberID = memberid, Fromdate = fromdate,
            Todate = todate, Isreserve = coalesce(isreserve, r.Isreserve), Reserveremark = reserveremark,
            CreatedBy = createdby, ModifyDate = now()
        WHERE r.TitlereservationID = titlereservationid RETURNING r.TitlereservationID;
END $$;

-- LibraryDalc.MemberBlocksReservations.cs:DeleteTitlereservation (one a copy was issued against gives 547)
CREATE FUNCTION usp_sch_lib_titlereservation_delete(titlereservationid integer) RETURNS SETOF integer
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM lib_titlereservation r WHERE r.TitlereservationID = titlereservationid
        RETURNING r.TitlereservationID;
END $$;

-- LibraryDalc.MemberBlocksReservations.cs:ReleaseTitlereservation: ends the reservation today, with the remark.
CREATE FUNCTION usp_sch_lib_titlereservation_release(titlereservationid integer, releaseremark text,
    createdby integer) RETURNS SETOF integer
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE lib_titlereservation r SET Isreserve = false, Releasedate = date_trunc('day', now()),
            Releaseremark = releaseremark, CreatedBy = createdby, ModifyDate = now()
        WHERE r.TitlereservationID = titlereservationid RETURNING r.TitlereservationID;
END $$;

-- LibraryDalc.ItemSearch.cs:IsItemReserve: "Y" when the title (or the copy's title) is reserved for another member on the
-- issue day by a reservation no copy was issued against yet, else "N" (output @Isreserve).
CREATE FUNCTION usp_sch_lib_isitemreserve(titleid integer, titledetailid integer, memberid integer,
    issuedate timestamp, OUT isreserve text)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE tid integer := titleid;
BEGIN
    IF coalesce(tid, 0) = 0 THEN
        SELECT d.TitleID INTO tid FROM lib_titledetail d WHERE d.TitledetailID = titledetailid;
    END IF;
    isreserve := CASE WHEN EXISTS (
        SELECT 1 FROM lib_titlereservation r
        WHERE r.TitleID = tid AND r.Isreserve AND r.MemberID <> memberid
          AND (issuedate IS NULL OR issuedate <= '1900-01-01'
               OR issuedate::date BETWEEN coalesce(r.Fromdate, '-infinity')::date AND coalesce(r.Todate, 'infinity')::date)
          AND NOT EXISTS (SELECT 1 FROM lib_titleissue i WHERE i.ReservationID = r.TitlereservationID
                            AND NOT i.Cancelledentry)) THEN 'Y' ELSE 'N' END;
END $$;

-- ===== Issues (LibraryDalc.TitleIssues.cs, LibraryDalc.MembersCatalogueReports.cs, LibraryDalc.CirculationReports.cs; delete and cancel: 071, periodical_*) =====

-- LibraryDalc.TitleIssues.cs:GetTitleissue: Showonlyreceived picks the returned issues, Showonlynonreceived those still out.
CREATE FUNCTION usp_sch_lib_titleissue_select(titleissueid integer, titleissuenumber text, memberid integer,
    titledetailid integer, fromissuedate timestamp, toissuedate timestamp, fromschedulereturndate timestamp,
    toschedulereturndate timestamp, reservationid integer, remark text, titledetailnumber text,
    showonlyreceived boolean, showonlynonreceived boolean) RETURNS text
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Titleissues', 'Titleissue', (SELECT json_agg(x) FROM (
        SELECT v.TitleissueID AS "TitleissueID", v.Titleissuenumber AS "Titleissuenumber",
               v.SchoolyearID AS "SchoolyearID", v.MemberID AS "MemberID", v.Member AS "Member", v.Name AS "Name",
               v.TitledetailID AS "TitledetailID", v.Titledetailnumber AS "Titledetailnumber",
               v.Lyceumaccessno AS "Lyceumaccessno", v.TitleID AS "TitleID", v.Title AS "Title",
               v.Titlenumber AS "Titlenumber", v.Issuedate AS "Issuedate", v.Schedulereturndate AS "Schedulereturndate",
               v.Remark AS "Remark", v.ReservationID AS "ReservationID", v.Reservationnumber AS "Reservationnumber",
               v.Cancelledentry AS "Cancelledentry", v.Titlereceived AS "Titlereceived",
               v.TitlereceiptID AS "TitlereceiptID", v.Titlereceiptdate AS "Titlereceiptdate", v.Price AS "Price",
               v.Fineamount AS "Fineamount", v.Finepercentage AS "Finepercentage", v.Fineinterval AS "Fineinterval",
               v.Issuedays AS "Issuedays", v.CreatedBy AS "CreatedBy", v.CreateDate AS "CreateDate",
               v.ModifyDate AS "ModifyDate"
        FROM lib_titleissue_v v
        WHERE (titleissueid = 0 OR v.TitleissueID = titleissueid) AND sch_match(v.Titleissuenumber, titleissuenumber)
          AND (memberid = 0 OR v.MemberID = memberid) AND (titledetailid = 0 OR v.TitledetailID = titledetailid)
          AND sch_indates(v.Issuedate, fromissuedate, toissuedate)
          AND sch_indates(v.Schedulereturndate, fromschedulereturndate, toschedulereturndate)
          AND (reservationid = 0 OR v.ReservationID = reservationid) AND sch_match(v.Remark, remark)
          AND sch_match(v.Titledetailnumber, titledetailnumber)
          AND (NOT showonlyreceived OR v.Titlereceived)
          AND (NOT showonlynonreceived OR (NOT v.Titlereceived AND NOT v.Cancelledentry))
        ORDER BY v.Issuedate DESC, v.TitleissueID DESC) x));
END $$;

-- LibraryDalc.TitleIssues.cs:InsertTitleissue: lends the copy (it becomes Issued); returns the key, and the
-- Titleissuenumber as the output parameter.
CREATE FUNCTION usp_sch_lib_titleissue_insert(schoolyearid integer, memberid integer, titledetailid integer,
    issuedate timestamp, schedulereturndate timestamp, remark text, reservationid integer, createdby integer,
    OUT titleissueid integer, OUT titleissuenumber text)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    INSERT INTO lib_titleissue (SchoolyearID, MemberID, TitledetailID, Issuedate, Schedulereturndate, Remark,
                                ReservationID, CreatedBy)
    VALUES (nullif(schoolyearid, 0), memberid, titledetailid, issuedate, schedulereturndate, remark,
            nullif(reservationid, 0), createdby)
    RETURNING lib_titleissue.TitleissueID INTO titleissueid;
    titleissuenumber := 'I' || lpad(titleissueid::text, 5, '0');
    UPDATE lib_titleissue i SET Titleissuenumber = titleissuenumber WHERE i.TitleissueID = titleissueid;
    UPDATE lib_titledetail d SET TitlestatusID = 2, ModifyDate = now() WHERE d.TitledetailID = titledetailid;
END $$;

-- LibraryDalc.TitleIssues.cs:UpdateTitleissue: when an issue still out moves to another copy, the old copy is Available
-- again and the new one Issued.
CREATE FUNCTION usp_sch_lib_titleissue_update(titleissueid integer, memberid integer, titledetailid integer,
    issuedate timestamp, schedulereturndate timestamp, remark text, reservationid integer, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE old lib_titleissue;
BEGIN
    SELECT * INTO old FROM lib_titleissue i WHERE i.TitleissueID = titleissueid;
    IF NOT FOUND THEN
        RETURN;
    END IF;
    IF old.TitledetailID <> titledetailid AND NOT old.Titlereceived AND NOT old.Cancelledentry THEN
        UPDATE lib_titledetail d SET TitlestatusID = 1, ModifyDate = now() WHERE d.TitledetailID = old.TitledetailID;
        UPDATE lib_titledetail d SET TitlestatusID = 2, ModifyDate = now() WHERE d.TitledetailID = titledetailid;
    END IF;
    RETURN QUERY UPDATE lib_titleissue i SET MemberID = memberid, TitledetailID = titledetailid, Issuedate = issuedate,
            Schedulereturndate = schedulereturndate, Remark = remark, ReservationID = nullif(reservationid, 0),
            CreatedBy = createdby, ModifyDate = now()
        WHERE i.TitleissueID = titleissueid RETURNING i.TitleissueID;
END $$;

-- LibraryDalc.MembersCatalogueReports.cs:ExistTitleissueReceipt: whether the issue was returned (output @Titlereceiptexist).
CREATE FUNCTION usp_sch_titleissue_receipt_exist(titleissueid integer, OUT titlereceiptexist boolean)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    titlereceiptexist := EXISTS (SELECT 1 FROM lib_titlereceipt rc
                                 WHERE rc.TitleissueID = titleissueid AND NOT rc.Cancelledentry);
END $$;

-- LibraryDalc.MembersCatalogueReports.cs:ExistTitleReceiptIssue: whether the returned copy was issued again after the receipt's issue
-- (its reissue included), so that the return can no longer be undone (output @Titleissueexist).
CREATE FUNCTION usp_sch_titlereceipt_issue_exist(titlereceiptid integer, OUT titleissueexist boolean)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    titleissueexist := EXISTS (
        SELECT 1 FROM lib_titlereceipt rc
        JOIN lib_titleissue i0 ON i0.TitleissueID = rc.TitleissueID
        JOIN lib_titleissue i ON i.TitledetailID = i0.TitledetailID AND i.TitleissueID > i0.TitleissueID
        WHERE rc.TitlereceiptID = titlereceiptid AND NOT i.Cancelledentry);
END $$;

-- LibraryDalc.CirculationReports.cs:Titleissue_rpt: issues for the issue list and issue slip (DefaultRpt SetTitleIssueList,
-- SetTitleIssueDetail), with the columns of LibraryDS tblTitleissue; Grade is the student's class-division.
CREATE FUNCTION usp_sch_lib_titleissue_rpt(titleissueid integer, titleissuenumber text, memberid integer,
    titledetailid integer, fromissuedate timestamp, toissuedate timestamp, fromschedulereturndate timestamp,
    toschedulereturndate timestamp, reservationid integer, remark text, titledetailnumber text,
    showonlyreceived boolean, showonlynonreceived boolean)
RETURNS TABLE ("TitleissueID" integer, "Titleissuenumber" varchar, "MemberID" integer, "TitledetailID" integer,
    "Issuedate" timestamp, "Schedulereturndate" timestamp, "Remark" varchar, "ReservationID" integer,
    "Cancelledentry" boolean, "Titlereceived" boolean, "CreatedBy" integer, "CreateDate" timestamp,
    "ModifyDate" timestamp, "Titledetailnumber" varchar, "Title" varchar, "Member" varchar,
    "Reservationnumber" varchar, "Price" numeric, "Fineamount" numeric, "Finepercentage" numeric,
    "Fineinterval" smallint, "Titlereceiptdate" timestamp, "Lyceumaccessno" varchar, "Name" varchar, "Grade" text)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY SELECT v.TitleissueID, v.Titleissuenumber, v.MemberID, v.TitledetailID, v.Issuedate,
            v.Schedulereturndate, v.Remark, v.ReservationID, v.Cancelledentry, v.Titlereceived, v.CreatedBy,
            v.CreateDate, v.ModifyDate, v.Titledetailnumber, v.Title, v.Member, v.Reservationnumber, v.Price,
            v.Fineamount, v.Finepercentage, v.Fineinterval, v.Titlereceiptdate, v.Lyceumaccessno, v.Name,
            c.Classname || coalesce('-' || c.Divisionname, '')
        FROM lib_titleissue_v v
        LEFT JOIN LATERAL (SELECT * FROM lib_user_class(v.UserID, coalesce(v.SchoolyearID, 0))) c ON true
        WHERE (titleissueid = 0 OR v.TitleissueID = titleissueid) AND sch_match(v.Titleissuenumber, titleissuenumber)
          AND (memberid = 0 OR v.MemberID = memberid) AND (titledetailid = 0 OR v.TitledetailID = titledetailid)
          AND sch_indates(v.Issuedate, fromissuedate, toissuedate)
          AND sch_indates(v.Schedulereturndate, fromschedulereturndate, toschedulereturndate)
          AND (reservationid = 0 OR v.ReservationID = reservationid) AND sch_match(v.Remark, remark)
          AND sch_match(v.Titledetailnumber, titledetailnumber)
          AND (NOT showonlyreceived OR v.Titlereceived)
          AND (NOT showonlynonreceived OR (NOT v.Titlereceived AND NOT v.Cancelledentry))
        ORDER BY v.Issuedate, v.TitleissueID;
END $$;

-- ===== Returns (receipts) and fines (LibraryDalc.TitleReceipts.cs, LibraryDalc.CirculationReports.cs, SchoolDalc.RoleUserReportsFeeSummary.cs) =====

-- A return with its issue, copy, title and member.
CREATE VIEW lib_titlereceipt_v AS
SELECT rc.*, st.Titlestatus, v.Titleissuenumber, v.MemberID, v.Member, v.Name, v.UserID, v.Firstname, v.Lastname,
       v.Fathername, v.OldEnrollmentNo, v.TitledetailID, v.Titledetailnumber, v.Lyceumaccessno, v.Price, v.TitleID,
       v.Title, v.Titlenumber, v.Issuedate, v.Schedulereturndate, v.Titlereceived, ri.Titleissuenumber AS Reissuenumber
FROM lib_titlereceipt rc
JOIN lib_titleissue_v v ON v.TitleissueID = rc.TitleissueID
LEFT JOIN lib_titlestatus st ON st.TitlestatusID = rc.TitlestatusID
LEFT JOIN lib_titleissue ri ON ri.TitleissueID = rc.ReissueID;

-- LibraryDalc.TitleReceipts.cs:GetTitlereceipt: the ShowallX flags lift their X filters (Isfined, Finepaid, Reissue).
CREATE FUNCTION usp_sch_lib_titlereceipt_select(titlereceiptid integer, titlereceiptnumber text,
    titleissueid integer, fromtitlereceiptdate timestamp, totitlereceiptdate timestamp, fromissuedate timestamp,
    toissuedate timestamp, titlestatusid tinyint, isfined boolean, showallfined boolean, finepaid boolean,
    showallfinepaid boolean, receiptid integer, remark text, reissue boolean, showallreissue boolean,
    memberid integer, titledetailid integer) RETURNS text
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Titlereceipts', 'Titlereceipt', (SELECT json_agg(x) FROM (
        SELECT r.TitlereceiptID AS "TitlereceiptID", r.Titlereceiptnumber AS "Titlereceiptnumber",
               r.SchoolyearID AS "SchoolyearID", r.TitleissueID AS "TitleissueID",
               r.Titleissuenumber AS "Titleissuenumber", r.Titlereceiptdate AS "Titlereceiptdate",
               r.TitlestatusID AS "TitlestatusID", r.Titlestatus AS "Titlestatus", r.Isfined AS "Isfined",
               r.Fineamount AS "Fineamount", r.Finepaid AS "Finepaid", r.ReceiptID AS "ReceiptID",
               r.Remark AS "Remark", r.Reissue AS "Reissue", r.ReissueID AS "ReissueID",
               r.Reissuenumber AS "Reissuenumber", r.Cancelledentry AS "Cancelledentry",
               r.MemberID AS "MemberID", r.Member AS "Member", r.Name AS "Name",
               r.TitledetailID AS "TitledetailID", r.Titledetailnumber AS "Titledetailnumber",
               r.TitleID AS "TitleID", r.Title AS "Title", r.Issuedate AS "Issuedate",
               r.Schedulereturndate AS "Schedulereturndate", r.CreatedBy AS "CreatedBy",
               r.CreateDate AS "CreateDate", r.ModifyDate AS "ModifyDate"
        FROM lib_titlereceipt_v r
        WHERE (titlereceiptid = 0 OR r.TitlereceiptID = titlereceiptid)
          AND sch_match(r.Titlereceiptnumber, titlereceiptnumber) AND (titleissueid = 0 OR r.TitleissueID = titleissueid)
          AND sch_indates(r.Titlereceiptdate, fromtitlereceiptdate, totitlereceiptdate)
          AND sch_indates(r.Issuedate, fromissuedate, toissuedate)
          AND (coalesce(titlestatusid, 0) = 0 OR r.TitlestatusID = titlestatusid)
          AND (showallfined OR r.Isfined = isfined) AND (showallfinepaid OR r.Finepaid = finepaid)
          AND (receiptid = 0 OR r.ReceiptID = receiptid) AND sch_match(r.Remark, remark)
          AND (showallreissue OR r.Reissue = reissue) AND (memberid = 0 OR r.MemberID = memberid)
          AND (titledetailid = 0 OR r.TitledetailID = titledetailid)
        ORDER BY r.Titlereceiptdate DESC, r.TitlereceiptID DESC) x));
END $$;

-- LibraryDalc.TitleReceipts.cs:InsertTitlereceipt: the return of an issue (an issue is returned once: 2627); the copy takes
-- the status given (Available when none). With Reissue the copy is lent to the member again at once, due on
-- Schedulereturndate. Returns the key, and the Titlereceiptnumber and the reissue's Titleissuenumber as output
-- parameters.
CREATE FUNCTION usp_sch_lib_titlereceipt_insert(schoolyearid integer, titleissueid integer,
    titlereceiptdate timestamp, titlestatusid tinyint, isfined boolean, fineamount numeric, finepaid boolean,
    receiptid integer, remark text, reissue boolean, createdby integer, schedulereturndate timestamp,
    issueremark text, reservationid integer,
    OUT titlereceiptid integer, OUT titlereceiptnumber text, OUT titleissuenumber text)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    issue lib_titleissue;
    reissueid integer;
BEGIN
    SELECT * INTO issue FROM lib_titleissue i WHERE i.TitleissueID = titleissueid;
    INSERT INTO lib_titlereceipt (SchoolyearID, TitleissueID, Titlereceiptdate, TitlestatusID, Isfined, Fineamount,
                                  Finepaid, ReceiptID, Remark, Reissue, CreatedBy)
    VALUES (nullif(schoolyearid, 0), titleissueid, titlereceiptdate, coalesce(nullif(titlestatusid, 0), 1),
            coalesce(isfined, false), coalesce(fineamount, 0), coalesce(finepaid, false), nullif(receiptid, 0), remark,
            coalesce(reissue, false), createdby)
    RETURNING lib_titlereceipt.TitlereceiptID INTO titlereceiptid;
    titlereceiptnumber := 'R' || lpad(titlereceiptid::text, 5, '0');
    UPDATE lib_titleissue i SET Titlereceived = true, ModifyDate = now() WHERE i.TitleissueID = titleissueid;
    UPDATE lib_titledetail d SET TitlestatusID = coalesce(nullif(titlestatusid, 0), 1), ModifyDate = now()
    WHERE d.TitledetailID = issue.TitledetailID;
    IF reissue THEN
        SELECT n.titleissueid, n.titleissuenumber INTO reissueid, titleissuenumber
        FROM usp_sch_lib_titleissue_insert(coalesce(nullif(schoolyearid, 0), issue.SchoolyearID, 0), issue.MemberID,
             issue.TitledetailID, titlereceiptdate, schedulereturndate, issueremark, reservationid, createdby) n;
    END IF;
    UPDATE lib_titlereceipt rc SET Titlereceiptnumber = titlereceiptnumber, ReissueID = reissueid
    WHERE rc.TitlereceiptID = titlereceiptid;
END $$;

-- LibraryDalc.TitleReceipts.cs:UpdateTitlereceipt
CREATE FUNCTION usp_sch_lib_titlereceipt_update(titlereceiptid integer, titleissueid integer,
    titlereceiptdate timestamp, titlestatusid tinyint, isfined boolean, fineamount numeric, finepaid boolean,
    receiptid integer, remark text, reissue boolean, createdby integer) RETURNS SETOF integer
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE lib_titlereceipt rc SET TitleissueID = titleissueid, Titlereceiptdate = titlereceiptdate,
            TitlestatusID = coalesce(nullif(titlestatusid, 0), rc.TitlestatusID), Isfined = coalesce(isfined, false),
            Fineamount = coalesce(fineamount, 0), Finepaid = coalesce(finepaid, false), ReceiptID = nullif(receiptid, 0),
            Remark = remark, Reissue = coalesce(reissue, rc.Reissue), CreatedBy = createdby, ModifyDate = now()
        WHERE rc.TitlereceiptID = titlereceiptid RETURNING rc.TitlereceiptID;
END $$;

-- Undoes a return (the receipt is deleted, or kept as cancelled): its reissue, if still out, is cancelled, the
-- issue is out again and the copy Issued.
CREATE FUNCTION lib_titlereceipt_undo(titlereceiptid integer) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    UPDATE lib_titleissue i SET Cancelledentry = true, ModifyDate = now()
    FROM lib_titlereceipt rc
    WHERE rc.TitlereceiptID = titlereceiptid AND i.TitleissueID = rc.ReissueID AND NOT i.Titlereceived;
    UPDATE lib_titleissue i SET Titlereceived = false, ModifyDate = now()
    FROM lib_titlereceipt rc WHERE rc.TitlereceiptID = titlereceiptid AND i.TitleissueID = rc.TitleissueID;
    UPDATE lib_titledetail d SET TitlestatusID = 2, ModifyDate = now()
    FROM lib_titlereceipt rc JOIN lib_titleissue i ON i.TitleissueID = rc.TitleissueID
    WHERE rc.TitlereceiptID = titlereceiptid AND d.TitledetailID = i.TitledetailID AND NOT i.Cancelledentry;
END $$;

-- LibraryDalc.TitleReceipts.cs:DeleteTitlereceipt
CREATE FUNCTION usp_sch_lib_titlereceipt_delete(titlereceiptid integer) RETURNS SETOF integer
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    PERFORM lib_titlereceipt_undo(titlereceiptid);
    RETURN QUERY DELETE FROM lib_titlereceipt rc WHERE rc.TitlereceiptID = titlereceiptid RETURNING rc.TitlereceiptID;
END $$;

-- LibraryDalc.TitleReceipts.cs:CancelTitlereceipt: the receipt is kept, marked cancelled.
CREATE FUNCTION usp_sch_lib_titlereceipt_cancel(titlereceiptid integer) RETURNS SETOF integer
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    PERFORM lib_titlereceipt_undo(titlereceiptid);
    RETURN QUERY UPDATE lib_titlereceipt rc SET Cancelledentry = true, ModifyDate = now()
        WHERE rc.TitlereceiptID = titlereceiptid RETURNING rc.TitlereceiptID;
END $$;

-- LibraryDalc.CirculationReports.cs:Titlereceipt_rpt: returns for the receipt list and receipt slip (DefaultRpt SetTitleReceiptList,
-- SetTitleReceiptDetail), with the columns of LibraryDS tblLibraryreceipt; Fineamountpaid is the fine when paid.
CREATE FUNCTION usp_sch_lib_titlereceipt_rpt(titlereceiptid integer, titlereceiptnumber text, titleissueid integer,
    fromtitlereceiptdate timestamp, totitlereceiptdate timestamp, fromissuedate timestamp, toissuedate timestamp,
    titlestatusid tinyint, isfined boolean, showallfined boolean, finepaid boolean, showallfinepaid boolean,
    receiptid integer, remark text, reissue boolean, showallreissue boolean, memberid integer, titledetailid integer)
RETURNS TABLE ("TitlereceiptID" text, "Titlereceiptnumber" varchar, "Titlereceiptdate" timestamp,
    "TitlestatusID" text, "Isfined" text, "Fineamount" numeric, "Finepaid" text, "Remark" varchar, "Reissue" text,
    "Titleissuenumber" varchar, "MemberID" text, "Member" varchar, "TitledetailID" text, "Titledetailnumber" varchar,
    "Title" varchar, "Fineamountpaid" numeric, "Lyceumaccessno" varchar, "Firstname" varchar, "Lastname" varchar,
    "Fathername" varchar, "Boardname" varchar, "Classname" varchar, "Divisionname" varchar, "Titlenumber" varchar,
    "Price" numeric, "Titleissuedate" timestamp, "Schedulereturndate" timestamp, "Titlereceived" text,
    "OldEnrollmentNo" varchar, "Grade" text, "Name" varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY SELECT r.TitlereceiptID::text, r.Titlereceiptnumber, r.Titlereceiptdate, r.TitlestatusID::text,
            CASE WHEN r.Isfined THEN 'Yes' ELSE 'No' END, r.Fineamount, CASE WHEN r.Finepaid THEN 'Yes' ELSE 'No' END,
            r.Remark, CASE WHEN r.Reissue THEN 'Yes' ELSE 'No' END, r.Titleissuenumber, r.MemberID::text, r.Member,
            r.TitledetailID::text, r.Titledetailnumber, r.Title, CASE WHEN r.Finepaid THEN r.Fineamount ELSE 0 END,
            r.Lyceumaccessno, r.Firstname, r.Lastname, r.Fathername, c.Boardname, c.Classname, c.Divisionname,
            r.Titlenumber, r.Price, r.Issuedate, r.Schedulereturndate, CASE WHEN r.Titlereceived THEN 'Yes' ELSE 'No' END,
            r.OldEnrollmentNo, c.Classname || coalesce('-' || c.Divisionname, ''), r.Name
        FROM lib_titlereceipt_v r
        LEFT JOIN LATERAL (SELECT * FROM lib_user_class(r.UserID, coalesce(r.SchoolyearID, 0))) c ON true
        WHERE (titlereceiptid = 0 OR r.TitlereceiptID = titlereceiptid)
          AND sch_match(r.Titlereceiptnumber, titlereceiptnumber) AND (titleissueid = 0 OR r.TitleissueID = titleissueid)
          AND sch_indates(r.Titlereceiptdate, fromtitlereceiptdate, totitlereceiptdate)
          AND sch_indates(r.Issuedate, fromissuedate, toissuedate)
          AND (coalesce(titlestatusid, 0) = 0 OR r.TitlestatusID = titlestatusid)
          AND (showallfined OR r.Isfined = isfined) AND (showallfinepaid OR r.Finepaid = finepaid)
          AND (receiptid = 0 OR r.ReceiptID = receiptid) AND sch_match(r.Remark, remark)
          AND (showallreissue OR r.Reissue = reissue) AND (memberid = 0 OR r.MemberID = memberid)
          AND (titledetailid = 0 OR r.TitledetailID = titledetailid)
        ORDER BY r.Titlereceiptdate, r.TitlereceiptID;
END $$;

-- SchoolDalc.RoleUserReportsFeeSummary.cs:GetStudentLibraryFine (SchoolService, fee collection): the library fines charged on a user's
-- returns (cancelled ones left out), to be collected. UserType and Search1-5 are not used.
CREATE FUNCTION usp_sch_studentlibraryfine_select(schoolyearid integer, userid bigint, username text,
    titlereceiptid integer, titlereceiptnumber text, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text) RETURNS text
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Libraryfines', 'Libraryfine', (SELECT json_agg(x) FROM (
        SELECT r.TitlereceiptID AS "TitlereceiptID", r.Titlereceiptnumber AS "Titlereceiptnumber",
               r.Titlereceiptdate AS "Titlereceiptdate", r.TitleissueID AS "TitleissueID",
               r.Titleissuenumber AS "Titleissuenumber", r.Issuedate AS "Issuedate",
               r.Schedulereturndate AS "Schedulereturndate", r.TitledetailID AS "TitledetailID",
               r.Titledetailnumber AS "Titledetailnumber", r.Title AS "Title", r.Fineamount AS "Fineamount",
               r.Finepaid AS "Finepaid", r.ReceiptID AS "ReceiptID", r.SchoolyearID AS "SchoolyearID",
               r.MemberID AS "MemberID", r.UserID AS "UserID", r.Member AS "Username", r.Name AS "Name"
        FROM lib_titlereceipt_v r
        WHERE r.Isfined AND NOT r.Cancelledentry
          AND (schoolyearid = 0 OR r.SchoolyearID = schoolyearid) AND (userid = 0 OR r.UserID = userid)
          AND sch_match(r.Member, username) AND (titlereceiptid = 0 OR r.TitlereceiptID = titlereceiptid)
          AND sch_match(r.Titlereceiptnumber, titlereceiptnumber)
        ORDER BY r.Titlereceiptdate, r.TitlereceiptID) x));
END $$;
