-- Messaging: mail and SMS messages, their recipients (message users), groups and templates, the message board
-- (kept broadcast messages and the messages posted from them) and the import of recipients (SchoolService's
-- messaging web methods over SchoolDalc). Conventions as in 081_circulars_procs.sql.

-- ===== Groups (SchoolDalc.MessageTemplatesGroups.cs; SchoolService.ModifyGroup, GetMessageGroup) =====

-- SchoolDalc.MessageTemplatesGroups.cs:GetMessageGroup
CREATE FUNCTION usp_sch_messagegroup_select(messagegroupid integer, groupname text, description text, isactive boolean,
    tag1 text, showall boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('MessageGroupInfo', 'MessageGroup', (SELECT json_agg(x) FROM (
        SELECT g.messagegroupid AS "MessageGroupID", g.groupname AS "GroupName", g.description AS "Description",
               g.isactive AS "IsActive", g.tag1 AS "Tag1", g.createdby AS "CreatedBy", g.modifyby AS "ModifyBy",
               (SELECT count(*) FROM messageuser u WHERE u.groupid = g.messagegroupid) AS "Users"
        FROM messagegroup g
        WHERE (coalesce(messagegroupid, 0) = 0 OR g.messagegroupid = messagegroupid)
          AND sch_match(g.groupname, groupname) AND sch_match(g.description, description)
          AND sch_match(g.tag1, tag1) AND (showall OR g.isactive = isactive)
        ORDER BY g.groupname) x));
END $$;

-- SchoolDalc.MessageTemplatesGroups.cs:InsertMessageGroup: a group name is kept once (a second one gives 2627).
CREATE FUNCTION usp_sch_messagegroup_insert(groupname text, description text, isactive boolean, createdby integer,
    tag1 text)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO messagegroup AS g (groupname, description, isactive, createdby, tag1)
    VALUES (groupname, description, coalesce(isactive, true), createdby, tag1) RETURNING g.messagegroupid INTO newid;
    RETURN newid;
END $$;

-- SchoolDalc.MessageTemplatesGroups.cs:UpdateMessageGroup
CREATE FUNCTION usp_sch_messagegroup_update(messagegroupid integer, groupname text, description text, isactive boolean,
    modifyby integer, tag1 text)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE messagegroup g SET groupname = groupname, description = description,
        isactive = coalesce(isactive, true), modifyby = modifyby, tag1 = tag1, modifydate = now()
        WHERE g.messagegroupid = messagegroupid RETURNING g.messagegroupid;
END $$;

-- SchoolDalc.MessageTemplatesGroups.cs:DeleteMessageGroup: its users stay, out of any group.
CREATE FUNCTION usp_sch_messagegroup_delete(messagegroupid integer) RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM messagegroup g WHERE g.messagegroupid = messagegroupid RETURNING g.messagegroupid;
END $$;

-- ===== Recipients (SchoolDalc.DailyMailList.cs, SchoolDalc.MessagesMessageUsers.cs; SchoolService.ModifyMessageuser, GetMessageuser) =====

-- SchoolDalc.MessagesMessageUsers.cs:GetMessageuser: Groups lists group ids (comma-separated); Createdby and UserID: the user who
-- entered them.
CREATE FUNCTION usp_sch_messageuser_select(messageuserid integer, firstname text, lastname text, fathername text,
    displayname text, mobileno text, email text, isactive boolean, remarks text, createdby integer, groups text,
    search1 text, search2 text, search3 text, tag2 integer, tag3 text, tag4 text, showall boolean, userid integer)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('MessageuserInfo', 'Messageuser', (SELECT json_agg(x) FROM (
        SELECT u.messageuserid AS "MessageUserID", u.firstname AS "Firstname", u.lastname AS "Lastname",
               u.fathername AS "Fathername", u.displayname AS "DisplayName", u.mobileno AS "Mobileno", u.email AS "Email",
               u.isactive AS "IsActive", u.remarks AS "Remarks", u.groupid AS "GroupID", g.groupname AS "GroupName",
               u.search1 AS "Search1", u.search2 AS "Search2", u.search3 AS "Search3", u.tag2 AS "Tag2", u.tag3 AS "Tag3",
               u.tag4 AS "Tag4", u.createdby AS "Createdby"
        FROM messageuser u LEFT JOIN messagegroup g ON g.messagegroupid = u.groupid
        WHERE (coalesce(messageuserid, 0) = 0 OR u.messageuserid = messageuserid)
          AND sch_match(u.firstname, firstname) AND sch_match(u.lastname, lastname)
          AND sch_match(u.fathername, fathername) AND sch_match(u.displayname, displayname)
          AND sch_match(u.mobileno, mobileno) AND sch_match(u.email, email) AND sch_match(u.remarks, remarks)
          AND (showall OR u.isactive = isactive)
          AND (coalesce(createdby, 0) = 0 OR u.createdby = createdby)
          AND (coalesce(userid, 0) = 0 OR u.createdby = userid)
          AND (cardinality(ecm_ids(groups)) = 0 OR u.groupid = ANY (ecm_ids(groups)))
          AND sch_match(u.search1, search1) AND sch_match(u.search2, search2) AND sch_match(u.search3, search3)
          AND (coalesce(tag2, 0) = 0 OR u.tag2 = tag2) AND sch_match(u.tag3, tag3) AND sch_match(u.tag4, tag4)
        ORDER BY u.firstname, u.lastname, u.messageuserid) x));
END $$;

-- SchoolDalc.DailyMailList.cs:InsertMessageuser
CREATE FUNCTION usp_sch_messageuser_insert(firstname text, lastname text, fathername text, displayname text,
    mobileno text, email text, isactive boolean, remarks text, createdby integer, groupid integer, search1 text,
    search2 text, search3 text, tag2 integer, tag3 text, tag4 text)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO messageuser AS u (firstname, lastname, fathername, displayname, mobileno, email, isactive, remarks,
        createdby, groupid, search1, search2, search3, tag2, tag3, tag4)
    VALUES (firstname, lastname, fathername, displayname, mobileno, email, coalesce(isactive, true), remarks, createdby,
        nullif(groupid, 0), search1, search2, search3, tag2, tag3, tag4)
    RETURNING u.messageuserid INTO newid;
    RETURN newid;
END $$;

-- SchoolDalc.MessagesMessageUsers.cs:UpdateMessageuser (MessageUserID arrives as text)
CREATE FUNCTION usp_sch_messageuser_update(messageuserid text, firstname text, lastname text, fathername text,
    displayname text, mobileno text, email text, isactive boolean, remarks text, createdby integer, groupid integer,
    search1 text, search2 text, search3 text, tag2 integer, tag3 text, tag4 text)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE messageuser u SET firstname = firstname, lastname = lastname, fathername = fathername,
        displayname = displayname, mobileno = mobileno, email = email, isactive = coalesce(isactive, true),
        remarks = remarks, groupid = nullif(groupid, 0), search1 = search1, search2 = search2, search3 = search3,
        tag2 = tag2, tag3 = tag3, tag4 = tag4, modifydate = now()
        WHERE u.messageuserid = messageuserid::integer RETURNING u.messageuserid;
END $$;

-- SchoolDalc.MessagesMessageUsers.cs:DeleteMessageuser
CREATE FUNCTION usp_sch_messageuser_delete(messageuserid integer) RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM messageuser u WHERE u.messageuserid = messageuserid RETURNING u.messageuserid;
END $$;

-- SchoolDalc.YearEndTagsSync.cs:ImportUserdata_ForSMSEmail: takes recipients in from the data file FileName (comma-separated,
-- with a header, as the sync files are written: Firstname, Lastname, Fathername, DisplayName, Mobileno, Email,
-- GroupName), making the groups it names; returns how many were taken in.
CREATE FUNCTION "usp_sch_importuserdata_forsms&email"(excelversion text, masterfilename text, filename text,
    logfilename text, datatype text, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE n integer;
BEGIN
    CREATE TEMP TABLE ecm_import (firstname text, lastname text, fathername text, displayname text, mobileno text,
        email text, groupname text) ON COMMIT DROP;
    EXECUTE format('COPY ecm_import FROM %L WITH (FORMAT csv, HEADER)', filename);
    INSERT INTO messagegroup AS g (groupname, createdby)
    SELECT DISTINCT trim(i.groupname), createdby FROM ecm_import i
    WHERE coalesce(trim(i.groupname), '') <> ''
      AND NOT EXISTS (SELECT 1 FROM messagegroup e WHERE e.groupname = trim(i.groupname));
    INSERT INTO messageuser AS u (firstname, lastname, fathername, displayname, mobileno, email, groupid, remarks,
        createdby)
    SELECT trim(i.firstname), trim(i.lastname), trim(i.fathername),
           coalesce(nullif(trim(i.displayname), ''), trim(coalesce(i.firstname, '') || ' ' || coalesce(i.lastname, ''))),
           trim(i.mobileno), trim(i.email), g.messagegroupid, 'Imported (' || coalesce(datatype, '') || ')', createdby
    FROM ecm_import i LEFT JOIN messagegroup g ON g.groupname = trim(i.groupname)
    WHERE coalesce(trim(i.mobileno), '') <> '' OR coalesce(trim(i.email), '') <> '';
    GET DIAGNOSTICS n = ROW_COUNT;
    DROP TABLE ecm_import;
    RETURN n;
END $$;

-- ===== Mails (SchoolDalc.MessagesMessageUsers.cs, SchoolDalc.SmsMessages.cs; SchoolService.ModifyMessage, GetMessages) =====

-- The message ids of a list of recipients (MessageUserID, comma-separated) and of the recipients in groups.
CREATE FUNCTION ecm_recipients(messageuserid text, groups text) RETURNS bigint[] LANGUAGE sql STABLE AS $$
    SELECT ecm_ids(messageuserid) || coalesce((SELECT array_agg(u.messageuserid::bigint) FROM messageuser u
                                               WHERE u.groupid = ANY (ecm_ids(groups))), '{}')
$$;

-- SchoolDalc.SmsMessages.cs:GetMessages: mails by id (MessageID: a comma-separated list), recipient (MessageUserID) or
-- recipients' group (Groups), sender (UserID), date sent (FDate to TDate) and the texts given.
CREATE FUNCTION usp_sch_message_select(messageid text, messageuserid text, message text, name text, emailid text,
    attachment text, signature text, isactive boolean, remark text, modifyby integer, tag1 integer, tag2 text,
    tag3 text, showall boolean, userid integer, groups text, fdate timestamp, tdate timestamp, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Messages', 'Message', (SELECT json_agg(x) FROM (
        SELECT m.messageid AS "MessageID", m.messageuserid AS "MessageUserID", m.message AS "Message", m.name AS "Name",
               m.emailid AS "Emailid", m.attachment AS "Attachment", m.signature AS "Signature", m.isactive AS "IsActive",
               m.remark AS "Remark", m.tag1 AS "Tag1", m.tag2 AS "Tag2", m.tag3 AS "Tag3", m.tag4 AS "SCc", m.tag5 AS "SBcc",
               m.tag6 AS "Tag6", m.tag7 AS "Tag7", m.tag8 AS "Tag8", m.tag9 AS "Tag9", m.tag10 AS "Tag10",
               m.createdby AS "CreatedBy", m.modifyby AS "ModifyBy", m.createdate AS "CreateDate"
        FROM message m
        WHERE (cardinality(ecm_ids(messageid)) = 0 OR m.messageid = ANY (ecm_ids(messageid)))
          AND (cardinality(ecm_ids(messageuserid)) = 0 AND cardinality(ecm_ids(groups)) = 0
               OR ecm_ids(m.messageuserid) && ecm_recipients(messageuserid, groups))
          AND sch_match(m.message, message) AND sch_match(m.name, name) AND sch_match(m.emailid, emailid)
          AND sch_match(m.attachment, attachment) AND sch_match(m.signature, signature) AND sch_match(m.remark, remark)
          AND (showall OR m.isactive = isactive)
          AND (coalesce(modifyby, 0) = 0 OR m.modifyby = modifyby)
          AND (coalesce(tag1, 0) = 0 OR m.tag1 = tag1) AND sch_match(m.tag2, tag2) AND sch_match(m.tag3, tag3)
          AND (coalesce(userid, 0) = 0 OR m.createdby = userid)
          AND sch_indates(m.createdate, fdate, tdate)
        ORDER BY m.createdate DESC, m.messageid DESC) x));
END $$;

-- SchoolDalc.MessagesMessageUsers.cs:InsertMessage (a mail being sent; Tag4 and Tag5 carry its Cc and Bcc)
CREATE FUNCTION usp_sch_message_insert(messageuserid text, message text, name text, emailid text, attachment text,
    signature text, isactive boolean, remark text, createdby integer, tag1 integer, tag2 text, tag3 text, tag4 text,
    tag5 text, tag6 text, tag7 text, tag8 text, tag9 text, tag10 text)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO message AS m (messageuserid, message, name, emailid, attachment, signature, isactive, remark, createdby,
        tag1, tag2, tag3, tag4, tag5, tag6, tag7, tag8, tag9, tag10)
    VALUES (messageuserid, message, name, emailid, attachment, signature, coalesce(isactive, true), remark, createdby,
        tag1, tag2, tag3, tag4, tag5, tag6, tag7, tag8, tag9, tag10)
    RETURNING m.messageid INTO newid;
    RETURN newid;
END $$;

-- SchoolDalc.MessagesMessageUsers.cs:UpdateMessage
CREATE FUNCTION usp_sch_message_update(messageid integer, messageuserid text, message text, name text, emailid text,
    attachment text, signature text, isactive boolean, remark text, modifyby integer, tag1 integer, tag2 text,
    tag3 text)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE message m SET messageuserid = messageuserid, message = message, name = name, emailid = emailid,
        attachment = attachment, signature = signature, isactive = coalesce(isactive, true), remark = remark,
        modifyby = modifyby, tag1 = tag1, tag2 = tag2, tag3 = tag3, modifydate = now()
        WHERE m.messageid = messageid RETURNING m.messageid;
END $$;

-- SchoolDalc.MessagesMessageUsers.cs:DeleteMessage
CREATE FUNCTION usp_sch_message_delete(messageid integer) RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM message m WHERE m.messageid = messageid RETURNING m.messageid;
END $$;

-- ===== SMS (SchoolDalc.SmsMessages.cs; SchoolService.ModifyMessageSMS, GetMessagesSMS) =====

-- SchoolDalc.SmsMessages.cs:GetMessagesSMS: as GetMessages; an SMS has no subject, attachment or signature, so Name,
-- Attachment and Signature find nothing to filter.
CREATE FUNCTION usp_sch_messagesms_select(messageid text, messageuserid text, message text, name text, mobilenos text,
    attachment text, signature text, isactive boolean, remark text, modifyby integer, tag1 integer, tag2 text,
    tag3 text, showall boolean, userid integer, groups text, fdate timestamp, tdate timestamp, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Messages', 'Message', (SELECT json_agg(x) FROM (
        SELECT m.messageid AS "MessageID", m.messageuserid AS "MessageUserID", m.message AS "Message",
               m.mobilenos AS "Mobilenos", m.isactive AS "IsActive", m.remark AS "Remark", m.tag1 AS "Tag1",
               m.tag2 AS "Tag2", m.tag3 AS "Tag3", m.createdby AS "CreatedBy", m.modifyby AS "ModifyBy",
               m.createdate AS "CreateDate"
        FROM messagesms m
        WHERE (cardinality(ecm_ids(messageid)) = 0 OR m.messageid = ANY (ecm_ids(messageid)))
          AND (cardinality(ecm_ids(messageuserid)) = 0 AND cardinality(ecm_ids(groups)) = 0
               OR ecm_ids(m.messageuserid) && ecm_recipients(messageuserid, groups))
          AND sch_match(m.message, message) AND sch_match(m.mobilenos, mobilenos) AND sch_match(m.remark, remark)
          AND (showall OR m.isactive = isactive)
          AND (coalesce(modifyby, 0) = 0 OR m.modifyby = modifyby)
          AND (coalesce(tag1, 0) = 0 OR m.tag1 = tag1) AND sch_match(m.tag2, tag2) AND sch_match(m.tag3, tag3)
          AND (coalesce(userid, 0) = 0 OR m.createdby = userid)
          AND sch_indates(m.createdate, fdate, tdate)
        ORDER BY m.createdate DESC, m.messageid DESC) x));
END $$;

-- SchoolDalc.SmsMessages.cs:InsertMessageSms (an SMS the gateway took: Remark its answer, Tag3 the request)
CREATE FUNCTION usp_sch_messagesms_insert(messageuserid text, message text, mobilenos text, isactive boolean,
    remark text, createdby integer, tag1 integer, tag2 text, tag3 text)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO messagesms AS m (messageuserid, message, mobilenos, isactive, remark, createdby, tag1, tag2, tag3)
    VALUES (messageuserid, message, mobilenos, coalesce(isactive, true), remark, createdby, tag1, tag2, tag3)
    RETURNING m.messageid INTO newid;
    RETURN newid;
END $$;

-- SchoolDalc.SmsMessages.cs:UpdateMessageSms
CREATE FUNCTION usp_sch_messagesms_update(messageid integer, messageuserid text, message text, mobilenos text,
    isactive boolean, remark text, modifyby integer, tag1 integer, tag2 text, tag3 text)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE messagesms m SET messageuserid = messageuserid, message = message, mobilenos = mobilenos,
        isactive = coalesce(isactive, true), remark = remark, modifyby = modifyby, tag1 = tag1, tag2 = tag2, tag3 = tag3,
        modifydate = now()
        WHERE m.messageid = messageid RETURNING m.messageid;
END $$;

-- SchoolDalc.SmsMessages.cs:DeleteMessageSms
CREATE FUNCTION usp_sch_messagesms_delete(messageid integer) RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM messagesms m WHERE m.messageid = messageid RETURNING m.messageid;
END $$;

-- ===== Templates (SchoolDalc.MessageTemplatesGroups.cs; SchoolService.ModifyMessageTemplate, GetMessageTemplate) =====

-- SchoolDalc.MessageTemplatesGroups.cs:GetMessageTemplate: Tag1 arrives as text ('0': no filter); UserID: the user who made them.
CREATE FUNCTION usp_sch_messagetemplate_select(messagetemplateid integer, message text, templatename text,
    templatetype text, description text, isactive boolean, modifyby integer, tag1 text, showall boolean,
    userid integer)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('MessageTemplateInfo', 'MessageTemplate', (SELECT json_agg(x) FROM (
        SELECT t.messagetemplateid AS "MessageTemplateID", t.message AS "Message", t.templatename AS "TemplateName",
               t.templatetype AS "TemplateType", t.description AS "Description", t.isactive AS "IsActive",
               t.tag1 AS "Tag1", t.createdby AS "CreatedBy", t.modifyby AS "ModifyBy"
        FROM messagetemplate t
        WHERE (coalesce(messagetemplateid, 0) = 0 OR t.messagetemplateid = messagetemplateid)
          AND sch_match(t.message, message) AND sch_match(t.templatename, templatename)
          AND (coalesce(templatetype, '') = '' OR t.templatetype = templatetype)
          AND sch_match(t.description, description) AND (showall OR t.isactive = isactive)
          AND (coalesce(modifyby, 0) = 0 OR t.modifyby = modifyby)
          AND (coalesce(tag1, '') IN ('', '0') OR t.tag1 = tag1)
          AND (coalesce(userid, 0) = 0 OR t.createdby = userid)
        ORDER BY t.templatetype, t.templatename) x));
END $$;

-- SchoolDalc.MessageTemplatesGroups.cs:InsertMessageTemplate: a template name is kept once per type (again: 2627).
CREATE FUNCTION usp_sch_messagetemplate_insert(message text, templatename text, templatetype text, description text,
    isactive boolean, createdby integer, tag1 text)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO messagetemplate AS t (message, templatename, templatetype, description, isactive, createdby, tag1)
    VALUES (message, templatename, coalesce(templatetype, ''), description, coalesce(isactive, true), createdby, tag1)
    RETURNING t.messagetemplateid INTO newid;
    RETURN newid;
END $$;

-- SchoolDalc.MessageTemplatesGroups.cs:UpdateMessageTemplate
CREATE FUNCTION usp_sch_messagetemplate_update(messagetemplateid integer, message text, templatename text,
    templatetype text, description text, isactive boolean, modifyby integer, tag1 text)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE messagetemplate t SET message = message, templatename = templatename,
        templatetype = coalesce(templatetype, ''), description = description, isactive = coalesce(isactive, true),
        modifyby = modifyby, tag1 = tag1, modifydate = now()
        WHERE t.messagetemplateid = messagetemplateid RETURNING t.messagetemplateid;
END $$;

-- SchoolDalc.MessageTemplatesGroups.cs:DeleteMessageTemplate
CREATE FUNCTION usp_sch_messagetemplate_delete(messagetemplateid integer) RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM messagetemplate t WHERE t.messagetemplateid = messagetemplateid
        RETURNING t.messagetemplateid;
END $$;

-- ===== The message board: kept messages (SchoolDalc.ReportMailLists.cs, SchoolDalc.MessageBroadcastsBackups.cs; SchoolService.InsertMessageBroadcast,
-- GetMessageBroadcast) =====

-- SchoolDalc.MessageBroadcastsBackups.cs:GetMessageBroadcast
CREATE FUNCTION usp_sch_messagebroadcast_select(messagebroadcastid integer, messagename text, message text,
    displayname text, isactive boolean, remark text, tagfield text, tagfield1 integer, showall boolean,
    tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('AutoreportInfo', 'MessageBroadcast', (SELECT json_agg(x) FROM (
        SELECT b.messagebroadcastid AS "MessageBroadCastID", b.messagename AS "Messagename", b.message AS "Message",
               b.displayname AS "Displayname", b.isactive AS "IsActive", b.sequenceno AS "SequenceNo",
               b.remark AS "Remark", b.tagfield AS "Tagfield", b.tagfield1 AS "Tagfield1", b.tagfield2 AS "Tagfield2",
               b.tagfield3 AS "Tagfield3", b.tagfield4 AS "Tagfield4", b.tagfield5 AS "Tagfield5",
               b.createdby AS "CreatedBy", b.createdate AS "CreateDate"
        FROM messagebroadcast b
        WHERE (coalesce(messagebroadcastid, 0) = 0 OR b.messagebroadcastid = messagebroadcastid)
          AND sch_match(b.messagename, messagename) AND sch_match(b.message, message)
          AND sch_match(b.displayname, displayname) AND (showall OR b.isactive = isactive)
          AND sch_match(b.remark, remark) AND sch_match(b.tagfield, tagfield)
          AND (coalesce(tagfield1, 0) = 0 OR b.tagfield1 = tagfield1)
          AND sch_match(b.tagfield2, tagfield2) AND sch_match(b.tagfield3, tagfield3)
          AND sch_match(b.tagfield4, tagfield4) AND sch_match(b.tagfield5, tagfield5)
        ORDER BY b.sequenceno, b.messagename) x));
END $$;

-- SchoolDalc.ReportMailLists.cs:InsertMessageBroadcast
CREATE FUNCTION usp_sch_messagebroadcast_insert(messagename text, message text, displayname text, isactive boolean,
    sequenceno integer, remark text, tagfield text, tagfield1 integer, createdby integer, tagfield2 text,
    tagfield3 text, tagfield4 text, tagfield5 text)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO messagebroadcast AS b (messagename, message, displayname, isactive, sequenceno, remark, tagfield,
        tagfield1, createdby, tagfield2, tagfield3, tagfield4, tagfield5)
    VALUES (messagename, message, displayname, coalesce(isactive, true), coalesce(sequenceno, 0), remark, tagfield,
        tagfield1, createdby, tagfield2, tagfield3, tagfield4, tagfield5)
    RETURNING b.messagebroadcastid INTO newid;
    RETURN newid;
END $$;

-- SchoolDalc.ReportMailLists.cs:UpdateMessageBroadcast
CREATE FUNCTION usp_sch_messagebroadcast_update(messagebroadcastid integer, messagename text, message text,
    displayname text, isactive boolean, sequenceno integer, remark text, tagfield text, tagfield1 integer,
    createdby integer, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE messagebroadcast b SET messagename = messagename, message = message, displayname = displayname,
        isactive = coalesce(isactive, true), sequenceno = coalesce(sequenceno, 0), remark = remark, tagfield = tagfield,
        tagfield1 = tagfield1, tagfield2 = tagfield2, tagfield3 = tagfield3, tagfield4 = tagfield4,
        tagfield5 = tagfield5, modifydate = now()
        WHERE b.messagebroadcastid = messagebroadcastid RETURNING b.messagebroadcastid;
END $$;

-- SchoolDalc.MessageBroadcastsBackups.cs:DeleteMessageBroadcast: the messages posted from it stay.
CREATE FUNCTION usp_sch_messagebroadcast_delete(messagebroadcastid bigint) RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM messagebroadcast b WHERE b.messagebroadcastid = messagebroadcastid
        RETURNING b.messagebroadcastid;
END $$;

-- ===== The message board: posted messages (SchoolDalc.MessageBroadcastsBackups.cs, SchoolDalc.DailyMailList.cs; SchoolService.InsertMessageBroadcastuser,
-- GetMessageBroadcastuser, GetTodaysMsgList) =====

-- SchoolDalc.DailyMailList.cs:GetMessageBroadcastuser: the posted messages with the kept message they came from. The
-- plain filters (MessageBroadCast, Messagename, Message, Displayname, IsActive/Showall, Remark) are on the kept
-- message, the User ones (and ForAll/ShowAllForAll, IsActiveUserMessage/ShowallUserMessage, the tag fields) on
-- the posted one; Startdatetime/Enddatetime: shown at some time between them; CurrentMSG: shown now.
CREATE FUNCTION usp_sch_messagebroadcastuser_select(messagebroadcastuserid integer, messagebroadcastid integer,
    messagebroadcast text, messagename text, message text, displayname text, isactive boolean, showall boolean,
    remark text, usermessagename text, usermessage text, userdisplayname text, fromuser text, toid bigint,
    forall boolean, showallforall boolean, startdatetime timestamp, enddatetime timestamp, userremark text,
    usertagfield text, tagfield1 integer, isactiveusermessage boolean, showallusermessage boolean,
    currentmsg boolean, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('AutoreportInfo', 'MessageBroadcastuser', (SELECT json_agg(x) FROM (
        SELECT u.messagebroadcastuserid AS "MessageBroadCastUserID", u.messagebroadcastid AS "MessageBroadCastID",
               b.messagename AS "MessageBroadCast", u.messagename AS "Messagename", u.message AS "Message",
               u.displayname AS "Displayname", u.fromuser AS "FromUser", u.toid AS "ToID", u.forall AS "ForAll",
               u.startdatetime AS "Startdatetime", u.enddatetime AS "Enddatetime", u.isactive AS "IsActive",
               u.sequenceno AS "SequenceNo", u.remark AS "Remark", u.tagfield AS "Tagfield", u.tagfield1 AS "Tagfield1",
               u.tagfield2 AS "Tagfield2", u.tagfield3 AS "Tagfield3", u.tagfield4 AS "Tagfield4",
               u.tagfield5 AS "Tagfield5", u.createdby AS "CreatedBy", u.createdate AS "CreateDate"
        FROM messagebroadcastuser u LEFT JOIN messagebroadcast b ON b.messagebroadcastid = u.messagebroadcastid
        WHERE (coalesce(messagebroadcastuserid, 0) = 0 OR u.messagebroadcastuserid = messagebroadcastuserid)
          AND (coalesce(messagebroadcastid, 0) = 0 OR u.messagebroadcastid = messagebroadcastid)
          AND sch_match(b.messagename, messagebroadcast) AND sch_match(b.messagename, messagename)
          AND sch_match(b.message, message) AND sch_match(b.displayname, displayname)
          AND (showall OR coalesce(b.isactive, true) = isactive) AND sch_match(b.remark, remark)
          AND sch_match(u.messagename, usermessagename) AND sch_match(u.message, usermessage)
          AND sch_match(u.displayname, userdisplayname) AND sch_match(u.fromuser, fromuser)
          AND (coalesce(toid, 0) = 0 OR u.toid = toid)
          AND (showallforall OR u.forall = forall)
          AND (sch_nodate(startdatetime) OR coalesce(u.enddatetime, 'infinity') >= startdatetime)
          AND (sch_nodate(enddatetime) OR coalesce(u.startdatetime, '-infinity') <= enddatetime)
          AND sch_match(u.remark, userremark) AND sch_match(u.tagfield, usertagfield)
          AND (coalesce(tagfield1, 0) = 0 OR u.tagfield1 = tagfield1)
          AND (showallusermessage OR u.isactive = isactiveusermessage)
          AND (NOT currentmsg OR now() BETWEEN coalesce(u.startdatetime, '-infinity') AND coalesce(u.enddatetime, 'infinity'))
          AND sch_match(u.tagfield2, tagfield2) AND sch_match(u.tagfield3, tagfield3)
          AND sch_match(u.tagfield4, tagfield4) AND sch_match(u.tagfield5, tagfield5)
        ORDER BY u.startdatetime DESC, u.sequenceno, u.messagebroadcastuserid) x));
END $$;

-- SchoolDalc.MessageBroadcastsBackups.cs:InsertMessageBroadcastuser
CREATE FUNCTION usp_sch_messagebroadcastuser_insert(messagebroadcastid integer, messagename text, message text,
    displayname text, fromuser text, toid bigint, forall boolean, startdatetime timestamp, enddatetime timestamp,
    isactive boolean, sequenceno integer, remark text, tagfield text, tagfield1 integer, createdby integer,
    tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO messagebroadcastuser AS u (messagebroadcastid, messagename, message, displayname, fromuser, toid, forall,
        startdatetime, enddatetime, isactive, sequenceno, remark, tagfield, tagfield1, createdby, tagfield2, tagfield3,
        tagfield4, tagfield5)
    VALUES (nullif(messagebroadcastid, 0), messagename, message, displayname, fromuser, coalesce(toid, 0),
        coalesce(forall, false), startdatetime, enddatetime, coalesce(isactive, true), coalesce(sequenceno, 0), remark,
        tagfield, tagfield1, createdby, tagfield2, tagfield3, tagfield4, tagfield5)
    RETURNING u.messagebroadcastuserid INTO newid;
    RETURN newid;
END $$;

-- SchoolDalc.MessageBroadcastsBackups.cs:UpdateMessageBroadcastuser
CREATE FUNCTION usp_sch_messagebroadcastuser_update(messagebroadcastuserid integer, messagebroadcastid integer,
    messagename text, message text, displayname text, fromuser text, toid bigint, forall boolean,
    startdatetime timestamp, enddatetime timestamp, isactive boolean, sequenceno integer, remark text, tagfield text,
    tagfield1 integer, createdby integer, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE messagebroadcastuser u SET messagebroadcastid = nullif(messagebroadcastid, 0),
        messagename = messagename, message = message, displayname = displayname, fromuser = fromuser,
        toid = coalesce(toid, 0), forall = coalesce(forall, false), startdatetime = startdatetime,
        enddatetime = enddatetime, isactive = coalesce(isactive, true), sequenceno = coalesce(sequenceno, 0),
        remark = remark, tagfield = tagfield, tagfield1 = tagfield1, tagfield2 = tagfield2, tagfield3 = tagfield3,
        tagfield4 = tagfield4, tagfield5 = tagfield5, modifydate = now()
        WHERE u.messagebroadcastuserid = messagebroadcastuserid RETURNING u.messagebroadcastuserid;
END $$;

-- SchoolDalc.MessageBroadcastsBackups.cs:DeleteMessageBroadcastuser
CREATE FUNCTION usp_sch_messagebroadcastuser_delete(messagebroadcastuserid bigint) RETURNS SETOF integer
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM messagebroadcastuser u WHERE u.messagebroadcastuserid = messagebroadcastuserid
        RETURNING u.messagebroadcastuserid;
END $$;

-- SchoolDalc.DailyMailList.cs:GetTodaysMsgList: the messages on the board on Date (none given: today; ShowAll: any day)
-- for a role user (posted to everyone, to that role user, or to a role user of RoleID; neither given: to
-- anyone); IsActive/ShowAllMSG is on the kept message, IsUserActiveMSG/ShowAllUserMSG on the posted one.
CREATE FUNCTION usp_sch_gettodaysmsglist_select(date timestamp, showall boolean, messagebroadcastid integer,
    messagebroadcastuserid bigint, roleuserid bigint, roleid integer, isactive boolean, showallmsg boolean,
    isuseractivemsg boolean, showallusermsg boolean, tagfield text, tagfield1 integer, tagfield2 text, tagfield3 text,
    tagfield4 text, tagfield5 text, usertype text, search1 text, search2 text, search3 text, search4 text,
    search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE day date := CASE WHEN sch_nodate(date) THEN current_date ELSE date::date END;
BEGIN
    RETURN sch_xml('AutoreportInfo', 'Message', (SELECT json_agg(x) FROM (
        SELECT u.messagebroadcastuserid AS "MessageBroadCastUserID", u.messagebroadcastid AS "MessageBroadCastID",
               b.messagename AS "MessageBroadCast", u.messagename AS "Messagename", u.message AS "Message",
               u.displayname AS "Displayname", u.fromuser AS "FromUser", u.toid AS "ToID", u.forall AS "ForAll",
               u.startdatetime AS "Startdatetime", u.enddatetime AS "Enddatetime", u.isactive AS "IsActive",
               u.sequenceno AS "SequenceNo", u.remark AS "Remark", u.tagfield AS "Tagfield", u.tagfield1 AS "Tagfield1",
               u.tagfield2 AS "Tagfield2", u.tagfield3 AS "Tagfield3", u.tagfield4 AS "Tagfield4", u.tagfield5 AS "Tagfield5"
        FROM messagebroadcastuser u LEFT JOIN messagebroadcast b ON b.messagebroadcastid = u.messagebroadcastid
        WHERE (showall OR day BETWEEN coalesce(u.startdatetime::date, day) AND coalesce(u.enddatetime::date, day))
          AND (coalesce(messagebroadcastid, 0) = 0 OR u.messagebroadcastid = messagebroadcastid)
          AND (coalesce(messagebroadcastuserid, 0) = 0 OR u.messagebroadcastuserid = messagebroadcastuserid)
          AND (coalesce(roleuserid, 0) = 0 AND coalesce(roleid, 0) = 0 OR u.forall
               OR u.toid = roleuserid
               OR u.toid IN (SELECT r.roleuserid FROM roleuser r WHERE coalesce(roleid, 0) <> 0 AND r.roleid = roleid))
          AND (showallmsg OR coalesce(b.isactive, true) = isactive)
          AND (showallusermsg OR u.isactive = isuseractivemsg)
          AND sch_match(u.tagfield, tagfield) AND (coalesce(tagfield1, 0) = 0 OR u.tagfield1 = tagfield1)
          AND sch_match(u.tagfield2, tagfield2) AND sch_match(u.tagfield3, tagfield3)
          AND sch_match(u.tagfield4, tagfield4) AND sch_match(u.tagfield5, tagfield5)
        ORDER BY u.sequenceno, u.startdatetime DESC, u.messagebroadcastuserid) x));
END $$;
