-- Discipline slips: messages posted on the message board (messagebroadcastuser, with the kept message
-- messagebroadcast it came from; tables of 080, read when the functions run) to a student's role user (ToID),
-- tagged as discipline slips by the screen that posts them. The student portal's file of a class's slips
-- (SchoolService.GetDisciplinslipXml) and DefaultRpt's Parent_Slip report (usp_sch_disciplineslip_rpt).
-- Same conventions as 051.

-- The posted messages with the student (and the role user) they went to.
CREATE FUNCTION exam_slip_rows()
RETURNS TABLE (messagebroadcastuserid integer, messagebroadcastid integer, kept_messagename varchar,
    kept_message text, kept_displayname varchar, kept_isactive boolean, kept_sequenceno integer, kept_remark varchar,
    kept_tagfield varchar, kept_tagfield1 integer, kept_tagfield2 varchar, kept_tagfield3 varchar,
    kept_tagfield4 varchar, kept_tagfield5 varchar, messagename varchar, message text, displayname varchar,
    fromuser varchar, toid bigint, forall boolean, startdatetime timestamp, enddatetime timestamp,
    isactive boolean, sequenceno integer, remark varchar, tagfield varchar, tagfield1 integer, tagfield2 varchar,
    tagfield3 varchar, tagfield4 varchar, tagfield5 varchar, createdate timestamp, roleid integer,
    username varchar, rolename varchar, admissionid bigint, studentid bigint, student text, enrollmentno varchar,
    boardclassid integer, board varchar, class varchar, division varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN QUERY
    SELECT u.messagebroadcastuserid, u.messagebroadcastid, b.messagename, b.message, b.displayname, b.isactive,
           b.sequenceno, b.remark, b.tagfield, b.tagfield1, b.tagfield2, b.tagfield3, b.tagfield4, b.tagfield5,
           u.messagename, u.message, u.displayname, u.fromuser, u.toid, u.forall, u.startdatetime, u.enddatetime,
           u.isactive, u.sequenceno, u.remark, u.tagfield, u.tagfield1, u.tagfield2, u.tagfield3, u.tagfield4,
           u.tagfield5, u.createdate, ru.roleid, us.username, r.rolename, e.admissionid, e.studentid, e.student,
           e.enrollmentno, e.boardclassid, e.board, e.class, e.division
    FROM messagebroadcastuser u
    LEFT JOIN messagebroadcast b ON b.messagebroadcastid = u.messagebroadcastid
    LEFT JOIN roleuser ru ON ru.roleuserid = u.toid
    LEFT JOIN users us ON us.userid = ru.userid
    LEFT JOIN role r ON r.roleid = ru.roleid
    LEFT JOIN LATERAL (SELECT x.* FROM exam_student x JOIN student st ON st.studentid = x.studentid
                       WHERE st.userid = ru.userid ORDER BY x.isactive DESC, x.admissionid DESC LIMIT 1) e ON true;
END $$;

-- GetDisciplinslipXml: the slips posted to the students of a class (BoardclassID; all classes when 0) that
-- are on the board on Date (today when not given; any day with Showall), for a role user or the role users of
-- RoleID when given; IsActive/ShowAllMSG filter on the kept message, IsUserActiveMSG/ShowAllUserMSG on the
-- posted one, the tag fields when given.
CREATE FUNCTION usp_sch_disciplinslip_select(boardclassid integer, date timestamp, showall boolean,
    messagebroadcastid integer, messagebroadcastuserid bigint, roleuserid bigint, roleid integer, isactive boolean,
    showallmsg boolean, isuseractivemsg boolean, showallusermsg boolean, tagfield text, tagfield1 integer,
    tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text, usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE day date := CASE WHEN coalesce(date, '1900-01-01') = '1900-01-01' THEN current_date ELSE date::date END;
BEGIN
    RETURN sch_xml('Disciplinslips', 'Disciplinslip', (SELECT json_agg(t) FROM (
        SELECT s.messagebroadcastuserid AS "MessageBroadCastUserID", s.messagebroadcastid AS "MessageBroadCastID",
               s.kept_messagename AS "MessageBroadCast", s.messagename AS "Messagename", s.message AS "Message",
               s.displayname AS "Displayname", s.fromuser AS "FromUser", s.toid AS "RoleUserID",
               s.startdatetime AS "Startdatetime", s.enddatetime AS "Enddatetime", s.remark AS "Remark",
               s.tagfield AS "Tagfield", s.tagfield1 AS "Tagfield1", s.tagfield2 AS "Tagfield2",
               s.admissionid AS "AdmissionID", s.studentid AS "StudentID", s.student AS "Student",
               s.enrollmentno AS "EnrollmentNo", s.boardclassid AS "BoardclassID", s.class AS "Class",
               s.division AS "Division"
        FROM exam_slip_rows() s
        WHERE s.admissionid IS NOT NULL
          AND (boardclassid = 0 OR s.boardclassid = boardclassid)
          AND (showall OR day BETWEEN coalesce(s.startdatetime::date, day) AND coalesce(s.enddatetime::date, day))
          AND (coalesce(messagebroadcastid, 0) = 0 OR s.messagebroadcastid = messagebroadcastid)
          AND (coalesce(messagebroadcastuserid, 0) = 0 OR s.messagebroadcastuserid = messagebroadcastuserid)
          AND (coalesce(roleuserid, 0) = 0 OR s.toid = roleuserid)
          AND (coalesce(roleid, 0) = 0 OR s.roleid = roleid)
          AND (showallmsg OR coalesce(s.kept_isactive, true) = isactive)
          AND (showallusermsg OR s.isactive = isuseractivemsg)
          AND (coalesce(tagfield, '') = '' OR s.tagfield = tagfield)
          AND (coalesce(tagfield1, 0) = 0 OR s.tagfield1 = tagfield1)
          AND (coalesce(tagfield2, '') = '' OR s.tagfield2 = tagfield2)
          AND (coalesce(tagfield3, '') = '' OR s.tagfield3 = tagfield3)
          AND (coalesce(tagfield4, '') = '' OR s.tagfield4 = tagfield4)
          AND (coalesce(tagfield5, '') = '' OR s.tagfield5 = tagfield5)
        ORDER BY s.class, s.division, s.student, s.startdatetime DESC, s.messagebroadcastuserid) t));
END $$;

-- Parent_Slip report (tbl_diciplinslip): the posted messages chosen, with the kept message (its columns as
-- they are, the posted message's as MBU...) and the student and role user they went to. MessageBroadCastID
-- and ToID are comma lists; IsActive filters the kept message unless Showall, IsActiveUserMessage the posted
-- one unless ShowallUserMessage, ForAll unless ShowAllForAll; Startdatetime/Enddatetime bound the posting,
-- AttchedFromDate/AttchedToDate the day it was made; CurrentMSG keeps those on the board today. UserID
-- (who asks) and Sentcount choose nothing.
CREATE FUNCTION usp_sch_disciplineslip_rpt(messagebroadcastuserid integer, messagebroadcastid text,
    messagebroadcast text, messagename text, message text, displayname text, isactive boolean, showall boolean,
    remark text, usermessagename text, usermessage text, userdisplayname text, fromuser text, toid text,
    forall boolean, showallforall boolean, startdatetime timestamp, enddatetime timestamp, userremark text,
    usertagfield text, tagfield1 integer, isactiveusermessage boolean, showallusermessage boolean,
    currentmsg boolean, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text, attchedfromdate timestamp,
    attchedtodate timestamp, sentcount integer, userid integer)
RETURNS TABLE ("MessageBroadCastID" text, "Messagename" varchar, "Message" text, "Displayname" varchar,
    "IsActive" text, "SequenceNo" text, "Remark" varchar, "Tagfield" varchar, "Tagfield1" text,
    "FromUser" varchar, "ForAll" text, "MessageBroadCastUserID" text, "ToID" text, "Startdatetime" timestamp,
    "Enddatetime" timestamp, "MBUIsActive" text, "MBUSequenceNo" text, "MBURemark" varchar,
    "MBUTagfield" varchar, "MBUTagfield1" text, "MBUDisplayname" varchar, "Username" varchar,
    "Rolename" varchar, "Tagfield2" varchar, "Tagfield3" varchar, "Tagfield4" varchar, "Tagfield5" varchar,
    "MBUTagfield2" varchar, "MBUTagfield3" varchar, "MBUTagfield4" varchar, "MBUTagfield5" varchar,
    "StudentName" text, "Grade" varchar, "Boardname" varchar, "classname" varchar, "Divisionname" varchar,
    "CreateDate" timestamp, "MBUMessagename" varchar, "MBUMessage" text, "EnrollmentNo" varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT s.messagebroadcastid::text, s.kept_messagename, s.kept_message, s.kept_displayname,
           CASE WHEN s.kept_isactive THEN 'Yes' WHEN NOT s.kept_isactive THEN 'No' END, s.kept_sequenceno::text,
           s.kept_remark, s.kept_tagfield, s.kept_tagfield1::text, s.fromuser, CASE WHEN s.forall THEN 'Yes' ELSE 'No' END,
           s.messagebroadcastuserid::text, s.toid::text, s.startdatetime, s.enddatetime,
           CASE WHEN s.isactive THEN 'Yes' ELSE 'No' END, s.sequenceno::text, s.remark, s.tagfield, s.tagfield1::text,
           s.displayname, s.username, s.rolename, s.kept_tagfield2, s.kept_tagfield3, s.kept_tagfield4,
           s.kept_tagfield5, s.tagfield2, s.tagfield3, s.tagfield4, s.tagfield5, s.student, s.class, s.board, s.class,
           s.division, s.createdate, s.messagename, s.message, s.enrollmentno
    FROM exam_slip_rows() s
    WHERE (coalesce(messagebroadcastuserid, 0) = 0 OR s.messagebroadcastuserid = messagebroadcastuserid)
      AND (exam_ids(messagebroadcastid) = '{}' OR s.messagebroadcastid::text = ANY (exam_ids(messagebroadcastid)))
      AND (coalesce(messagebroadcast, '') = '' OR s.kept_messagename ILIKE '%' || messagebroadcast || '%')
      AND (coalesce(messagename, '') = '' OR s.kept_messagename ILIKE '%' || messagename || '%')
      AND (coalesce(message, '') = '' OR s.kept_message ILIKE '%' || message || '%')
      AND (coalesce(displayname, '') = '' OR s.kept_displayname ILIKE '%' || displayname || '%')
      AND (showall OR coalesce(s.kept_isactive, true) = isactive)
      AND (coalesce(remark, '') = '' OR s.kept_remark ILIKE '%' || remark || '%')
      AND (coalesce(usermessagename, '') = '' OR s.messagename ILIKE '%' || usermessagename || '%')
      AND (coalesce(usermessage, '') = '' OR s.message ILIKE '%' || usermessage || '%')
      AND (coalesce(userdisplayname, '') = '' OR s.displayname ILIKE '%' || userdisplayname || '%')
      AND (coalesce(fromuser, '') = '' OR s.fromuser ILIKE '%' || fromuser || '%')
      AND (exam_ids(toid) = '{}' OR s.toid::text = ANY (exam_ids(toid)))
      AND (showallforall OR s.forall = forall)
      AND (coalesce(startdatetime, '1900-01-01') = '1900-01-01' OR s.startdatetime >= startdatetime)
      AND (coalesce(enddatetime, '1900-01-01') = '1900-01-01' OR s.enddatetime < enddatetime + interval '1 day')
      AND (coalesce(userremark, '') = '' OR s.remark ILIKE '%' || userremark || '%')
      AND (coalesce(usertagfield, '') = '' OR s.tagfield = usertagfield)
      AND (coalesce(tagfield1, 0) = 0 OR s.tagfield1 = tagfield1)
      AND (showallusermessage OR s.isactive = isactiveusermessage)
      AND (NOT currentmsg OR current_date BETWEEN coalesce(s.startdatetime::date, current_date)
                                              AND coalesce(s.enddatetime::date, current_date))
      AND (coalesce(tagfield2, '') = '' OR s.tagfield2 = tagfield2)
      AND (coalesce(tagfield3, '') = '' OR s.tagfield3 = tagfield3)
      AND (coalesce(tagfield4, '') = '' OR s.tagfield4 = tagfield4)
      AND (coalesce(tagfield5, '') = '' OR s.tagfield5 = tagfield5)
      AND (coalesce(attchedfromdate, '1900-01-01') = '1900-01-01' OR s.createdate >= attchedfromdate)
      AND (coalesce(attchedtodate, '1900-01-01') = '1900-01-01' OR s.createdate < attchedtodate + interval '1 day')
    ORDER BY s.startdatetime DESC, s.class, s.division, s.student, s.messagebroadcastuserid;
END $$;
