-- Auto-reports: the reports run unattended with their fields, the mail lists they are mailed to, the day's mail
-- list for the scheduler and the mails it reports sent (SchoolService.InsertAutoreport, GetAutoreport,
-- GetReportTemplate, InsertReportMailList, GetAutoReportMaillist, getReportMaillistData, updateMailList over
-- SchoolDalc). Conventions as in 081_circulars_procs.sql.

-- ===== Auto-reports and their fields (SchoolDalc.CircularAttachments.cs, SchoolDalc.Autoreports.cs) =====

-- SchoolDalc.Autoreports.cs:GetAutoreport: each report with its fields nested (<Autoreport ..><AutoreportDetail ../>..).
CREATE FUNCTION usp_sch_autoreport_select(autoreportid integer, name text, dispalyname text, isactive boolean,
    tagfield text, tagfield1 text, tagfield2 integer, tagfield3 integer, showall boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN '<AutoreportInfo>' || coalesce((
        SELECT string_agg(sch_xml_open('Autoreport', json_build_object('AutoReportID', r.autoreportid, 'Name', r.name,
                   'Parameters', r.parameters, 'URL', r.url, 'FilePath', r.filepath, 'Dispalyname', r.dispalyname,
                   'IsActive', r.isactive, 'SequenceNo', r.sequenceno, 'Tagfield', r.tagfield, 'Tagfield1', r.tagfield1,
                   'Tagfield2', r.tagfield2, 'Tagfield3', r.tagfield3, 'CreatedBy', r.createdby, 'CreateDate', r.createdate))
               || sch_xml_rows('AutoreportDetail', (SELECT json_agg(d) FROM (
                      SELECT t.autoreportdetailid AS "AutoReportdetailID", t.autoreportid AS "AutoReportID",
                             t.field AS "Field", t.defaultvalue AS "DefaultValue", t.defaultvalue1 AS "DefaultValue1",
                             t.fieldrangeid AS "FieldRangeID", coalesce(nullif(t.fieldrange, ''), f.name) AS "FieldRange",
                             t.active AS "Active", t.lastvalue AS "LastValue"
                      FROM autoreportdetail t LEFT JOIN fieldrange f ON f.fieldrangeid = t.fieldrangeid
                      WHERE t.autoreportid = r.autoreportid ORDER BY t.autoreportdetailid) d))
               || '</Autoreport>', '' ORDER BY r.sequenceno, r.name)
        FROM autoreport r
        WHERE (coalesce(autoreportid, 0) = 0 OR r.autoreportid = autoreportid)
          AND sch_match(r.name, name) AND sch_match(r.dispalyname, dispalyname) AND (showall OR r.isactive = isactive)
          AND sch_match(r.tagfield, tagfield) AND sch_match(r.tagfield1, tagfield1)
          AND (coalesce(tagfield2, 0) = 0 OR r.tagfield2 = tagfield2)
          AND (coalesce(tagfield3, 0) = 0 OR r.tagfield3 = tagfield3)), '') || '</AutoreportInfo>';
END $$;

-- SchoolDalc.CircularAttachments.cs:InsertAutoreport: a report name is kept once (a second one gives 2627).
CREATE FUNCTION usp_sch_autoreport_insert(name text, parameters text, url text, filepath text, dispalyname text,
    isactive boolean, sequenceno integer, tagfield text, tagfield1 text, tagfield2 integer, tagfield3 integer,
    createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO autoreport AS r (name, parameters, url, filepath, dispalyname, isactive, sequenceno, tagfield, tagfield1,
        tagfield2, tagfield3, createdby)
    VALUES (name, parameters, url, filepath, dispalyname, coalesce(isactive, true), coalesce(sequenceno, 0), tagfield,
        tagfield1, tagfield2, tagfield3, createdby)
    RETURNING r.autoreportid INTO newid;
    RETURN newid;
END $$;

-- SchoolDalc.Autoreports.cs:UpdateAutoreport
CREATE FUNCTION usp_sch_autoreport_update(autoreportid integer, name text, parameters text, url text, filepath text,
    dispalyname text, isactive boolean, sequenceno integer, tagfield text, tagfield1 text, tagfield2 integer,
    tagfield3 integer, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE autoreport r SET name = name, parameters = parameters, url = url, filepath = filepath,
        dispalyname = dispalyname, isactive = coalesce(isactive, true), sequenceno = coalesce(sequenceno, 0),
        tagfield = tagfield, tagfield1 = tagfield1, tagfield2 = tagfield2, tagfield3 = tagfield3, modifydate = now()
        WHERE r.autoreportid = autoreportid RETURNING r.autoreportid;
END $$;

-- SchoolDalc.Autoreports.cs:DeleteAutoreport: with its fields and the mails of it.
CREATE FUNCTION usp_sch_autoreport_delete(autoreportid integer) RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM autoreport r WHERE r.autoreportid = autoreportid RETURNING r.autoreportid;
END $$;

-- SchoolDalc.Autoreports.cs:InsertAutoreportDetail (FieldRangeID 0: no range)
CREATE FUNCTION usp_sch_autoreportdetail_insert(autoreportid integer, field text, defaultvalue timestamp,
    defaultvalue1 text, fieldrangeid integer, fieldrange text, active boolean, lastvalue text, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO autoreportdetail AS t (autoreportid, field, defaultvalue, defaultvalue1, fieldrangeid, fieldrange, active,
        lastvalue, createdby)
    VALUES (autoreportid, field, defaultvalue, defaultvalue1, nullif(fieldrangeid, 0), fieldrange, coalesce(active, true),
        lastvalue, createdby)
    RETURNING t.autoreportdetailid INTO newid;
    RETURN newid;
END $$;

-- SchoolDalc.Autoreports.cs:UpdateAutoreportDetail
CREATE FUNCTION usp_sch_autoreportdetail_update(autoreportdetailid integer, autoreportid integer, field text,
    defaultvalue timestamp, defaultvalue1 text, fieldrangeid integer, fieldrange text, active boolean,
    lastvalue text, modifyby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE autoreportdetail t SET autoreportid = autoreportid, field = field, defaultvalue = defaultvalue,
        defaultvalue1 = defaultvalue1, fieldrangeid = nullif(fieldrangeid, 0), fieldrange = fieldrange,
        active = coalesce(active, true), lastvalue = lastvalue, modifyby = modifyby, modifydate = now()
        WHERE t.autoreportdetailid = autoreportdetailid RETURNING t.autoreportdetailid;
END $$;

-- ===== Mail lists (SchoolDalc.ReportMailTemplates.cs) =====

-- SchoolDalc.ReportMailTemplates.cs:GetReportTemplate: FromAutoReportMailTime and ToAutoReportMailTime bound the time of day the
-- list is mailed at.
CREATE FUNCTION usp_sch_reportmaillisttemplate_select(reportmaillisttemplateid integer, name text, dispalyname text,
    isactive boolean, fromautoreportmailtime timestamp, toautoreportmailtime timestamp, reportingtypeid integer,
    day text, date text, count integer, sequenceno integer, tagfield text, tagfield1 text, tagfield2 integer,
    showall boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('AutoreportInfo', 'ReportMaillistTemplate', (SELECT json_agg(x) FROM (
        SELECT t.reportmaillisttemplateid AS "ReportMaillistTemplateID", t.name AS "Name", t.dispalyname AS "Dispalyname",
               t.isactive AS "IsActive", t.autoreportmailtime AS "AutoReportMailTime",
               t.reportingtypeid AS "ReportingTypeID", rt.reportingtype AS "ReportingType", t.day AS "Day",
               t.date AS "Date", t.count AS "Count", t.sequenceno AS "SequenceNo", t.tagfield AS "Tagfield",
               t.tagfield1 AS "Tagfield1", t.tagfield2 AS "Tagfield2", t.createdby AS "CreatedBy",
               (SELECT count(*) FROM autoreportmaillist m WHERE m.reportmaillisttemplateid = t.reportmaillisttemplateid)
                   AS "Mails"
        FROM reportmaillisttemplate t LEFT JOIN reportingtype rt ON rt.reportingtypeid = t.reportingtypeid
        WHERE (coalesce(reportmaillisttemplateid, 0) = 0 OR t.reportmaillisttemplateid = reportmaillisttemplateid)
          AND sch_match(t.name, name) AND sch_match(t.dispalyname, dispalyname) AND (showall OR t.isactive = isactive)
          AND (sch_nodate(fromautoreportmailtime) OR t.autoreportmailtime::time >= fromautoreportmailtime::time)
          AND (sch_nodate(toautoreportmailtime) OR t.autoreportmailtime::time <= toautoreportmailtime::time)
          AND (coalesce(reportingtypeid, 0) = 0 OR t.reportingtypeid = reportingtypeid)
          AND sch_match(t.day, day) AND sch_match(t.date, date) AND (coalesce(count, 0) = 0 OR t.count = count)
          AND (coalesce(sequenceno, 0) = 0 OR t.sequenceno = sequenceno)
          AND sch_match(t.tagfield, tagfield) AND sch_match(t.tagfield1, tagfield1)
          AND (coalesce(tagfield2, 0) = 0 OR t.tagfield2 = tagfield2)
        ORDER BY t.sequenceno, t.name) x));
END $$;

-- SchoolDalc.ReportMailTemplates.cs:InsertReportMaillistTemplate: a list name is kept once (again: 2627).
CREATE FUNCTION usp_sch_reportmaillisttemplate_insert(name text, dispalyname text, isactive boolean,
    autoreportmailtime timestamp, reportingtypeid tinyint, day text, date text, count integer, sequenceno integer,
    tagfield text, tagfield1 text, tagfield2 integer, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO reportmaillisttemplate AS t (name, dispalyname, isactive, autoreportmailtime, reportingtypeid, day, date,
        count, sequenceno, tagfield, tagfield1, tagfield2, createdby)
    VALUES (name, dispalyname, coalesce(isactive, true), autoreportmailtime, nullif(reportingtypeid, 0), day, date,
        coalesce(count, 0), coalesce(sequenceno, 0), tagfield, tagfield1, tagfield2, createdby)
    RETURNING t.reportmaillisttemplateid INTO newid;
    RETURN newid;
END $$;

-- SchoolDalc.ReportMailTemplates.cs:UpdateReportMaillistTemplate
CREATE FUNCTION usp_sch_reportmaillisttemplate_update(reportmaillisttemplateid integer, name text, dispalyname text,
    isactive boolean, autoreportmailtime timestamp, reportingtypeid tinyint, day text, date text, count integer,
    sequenceno integer, tagfield text, tagfield1 text, tagfield2 integer, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE reportmaillisttemplate t SET name = name, dispalyname = dispalyname,
        isactive = coalesce(isactive, true), autoreportmailtime = autoreportmailtime,
        reportingtypeid = nullif(reportingtypeid, 0), day = day, date = date, count = coalesce(count, 0),
        sequenceno = coalesce(sequenceno, 0), tagfield = tagfield, tagfield1 = tagfield1, tagfield2 = tagfield2,
        modifydate = now()
        WHERE t.reportmaillisttemplateid = reportmaillisttemplateid RETURNING t.reportmaillisttemplateid;
END $$;

-- SchoolDalc.ReportMailTemplates.cs:DeleteReportMaillistTemplate: with its mails.
CREATE FUNCTION usp_sch_reportmaillisttemplate_delete(reportmaillisttemplateid integer) RETURNS SETOF integer
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM reportmaillisttemplate t WHERE t.reportmaillisttemplateid = reportmaillisttemplateid
        RETURNING t.reportmaillisttemplateid;
END $$;

-- ===== The mails of the lists (SchoolDalc.ReportMailLists.cs) =====

-- SchoolDalc.ReportMailLists.cs:GetAutoReportMaillist: the mails with their list and report; the plain filters are on the
-- mail, the Autoreport ones on the report, the ARTemp ones on the list; UserID: the user mailed to.
CREATE FUNCTION usp_sch_autoreportmaillist_select(autoreportmailid bigint, autoreportuserid bigint,
    reportmaillisttemplateid integer, reportmaillisttemplate text, autoreportid integer, autoreport text,
    fromautoreportmailtime timestamp, toautoreportmailtime timestamp, reportingtypeid integer, reportingtype text,
    day text, date text, count integer, emailaddress text, isactive boolean, sequenceno integer, tagfield text,
    tagfield1 text, showall boolean, isactiveautoreport boolean, autoreportname text, autoreportdispalyname text,
    showallautoreport boolean, isactiveartemp boolean, artempname text, artempdispalyname text,
    showallartemp boolean, userid integer)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('AutoreportInfo', 'AutoreportMaillist', (SELECT json_agg(x) FROM (
        SELECT m.autoreportmailid AS "AutoReportMailID", m.autoreportuserid AS "AutoReportUserID",
               m.reportmaillisttemplateid AS "ReportMaillistTemplateID", t.name AS "ReportMaillistTemplate",
               t.dispalyname AS "ReportMaillistTemplateDispalyname", m.autoreportid AS "AutoReportID",
               r.name AS "AutoReport", r.dispalyname AS "AutoreportDispalyname",
               m.autoreportmailtime AS "AutoReportMailTime", m.reportingtypeid AS "ReportingTypeID",
               rt.reportingtype AS "ReportingType", m.day AS "Day", m.date AS "Date", m.count AS "Count",
               m.emailaddress AS "EmailAddress", m.isactive AS "IsActive", m.sequenceno AS "SequenceNo",
               m.tagfield AS "Tagfield", m.tagfield1 AS "Tagfield1", m.createdby AS "CreatedBy"
        FROM autoreportmaillist m
        JOIN reportmaillisttemplate t ON t.reportmaillisttemplateid = m.reportmaillisttemplateid
        JOIN autoreport r ON r.autoreportid = m.autoreportid
        LEFT JOIN reportingtype rt ON rt.reportingtypeid = m.reportingtypeid
        WHERE (coalesce(autoreportmailid, 0) = 0 OR m.autoreportmailid = autoreportmailid)
          AND (coalesce(autoreportuserid, 0) = 0 OR m.autoreportuserid = autoreportuserid)
          AND (coalesce(reportmaillisttemplateid, 0) = 0 OR m.reportmaillisttemplateid = reportmaillisttemplateid)
          AND sch_match(t.name, reportmaillisttemplate)
          AND (coalesce(autoreportid, 0) = 0 OR m.autoreportid = autoreportid) AND sch_match(r.name, autoreport)
          AND (sch_nodate(fromautoreportmailtime) OR m.autoreportmailtime::time >= fromautoreportmailtime::time)
          AND (sch_nodate(toautoreportmailtime) OR m.autoreportmailtime::time <= toautoreportmailtime::time)
          AND (coalesce(reportingtypeid, 0) = 0 OR m.reportingtypeid = reportingtypeid)
          AND sch_match(rt.reportingtype, reportingtype) AND sch_match(m.day, day) AND sch_match(m.date, date)
          AND (coalesce(count, 0) = 0 OR m.count = count) AND sch_match(m.emailaddress, emailaddress)
          AND (showall OR m.isactive = isactive) AND (coalesce(sequenceno, 0) = 0 OR m.sequenceno = sequenceno)
          AND sch_match(m.tagfield, tagfield) AND (coalesce(tagfield1, '') IN ('', '0') OR m.tagfield1::text = tagfield1)
          AND (showallautoreport OR r.isactive = isactiveautoreport)
          AND sch_match(r.name, autoreportname) AND sch_match(r.dispalyname, autoreportdispalyname)
          AND (showallartemp OR t.isactive = isactiveartemp)
          AND sch_match(t.name, artempname) AND sch_match(t.dispalyname, artempdispalyname)
          AND (coalesce(userid, 0) = 0 OR m.autoreportuserid = userid)
        ORDER BY t.sequenceno, t.name, m.sequenceno, m.autoreportmailid) x));
END $$;

-- SchoolDalc.ReportMailLists.cs:InsertReportMailList (a mail of the list ReportMaillistTemplateID)
CREATE FUNCTION usp_sch_autoreportmaillist_insert(autoreportuserid bigint, reportmaillisttemplateid integer,
    autoreportid integer, autoreportmailtime timestamp, reportingtypeid tinyint, day text, date text, count integer,
    emailaddress text, isactive boolean, sequenceno integer, tagfield text, tagfield1 integer, createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid bigint;
BEGIN
    INSERT INTO autoreportmaillist AS m (autoreportuserid, reportmaillisttemplateid, autoreportid, autoreportmailtime,
        reportingtypeid, day, date, count, emailaddress, isactive, sequenceno, tagfield, tagfield1, createdby)
    VALUES (coalesce(autoreportuserid, 0), reportmaillisttemplateid, autoreportid, autoreportmailtime,
        nullif(reportingtypeid, 0), day, date, coalesce(count, 0), emailaddress, coalesce(isactive, true),
        coalesce(sequenceno, 0), tagfield, tagfield1, createdby)
    RETURNING m.autoreportmailid INTO newid;
    RETURN newid;
END $$;

-- SchoolDalc.ReportMailLists.cs:UpdateReportMailList
CREATE FUNCTION usp_sch_autoreportmaillist_update(autoreportmailid bigint, autoreportuserid bigint,
    reportmaillisttemplateid integer, autoreportid integer, autoreportmailtime timestamp, reportingtypeid tinyint,
    day text, date text, count integer, emailaddress text, isactive boolean, sequenceno integer, tagfield text,
    tagfield1 integer, createdby integer)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE autoreportmaillist m SET autoreportuserid = coalesce(autoreportuserid, 0),
        reportmaillisttemplateid = reportmaillisttemplateid, autoreportid = autoreportid,
        autoreportmailtime = autoreportmailtime, reportingtypeid = nullif(reportingtypeid, 0), day = day, date = date,
        count = coalesce(count, 0), emailaddress = emailaddress, isactive = coalesce(isactive, true),
        sequenceno = coalesce(sequenceno, 0), tagfield = tagfield, tagfield1 = tagfield1, modifydate = now()
        WHERE m.autoreportmailid = autoreportmailid RETURNING m.autoreportmailid;
END $$;

-- SchoolDalc.ReportMailLists.cs:DeleteReportMailList
CREATE FUNCTION usp_sch_autoreportmaillist_delete(autoreportmailid bigint) RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM autoreportmaillist m WHERE m.autoreportmailid = autoreportmailid RETURNING m.autoreportmailid;
END $$;

-- ===== The scheduler's day (SchoolDalc.DailyMailList.cs) =====

-- Whether a mail of reporting type (1 daily, 2 weekly, 3 monthly, 4 yearly) with its Day and Date is due on a
-- day: Day lists weekday names, Date days of the month (monthly) or dd-mm (yearly), comma-separated.
CREATE FUNCTION ecm_mail_due(reportingtypeid smallint, day text, date text, onday date) RETURNS boolean
LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE reportingtypeid
        WHEN 1 THEN true
        WHEN 2 THEN lower(to_char(onday, 'FMDay')) = ANY (SELECT lower(trim(d)) FROM unnest(string_to_array(coalesce(day, ''), ',')) d)
        WHEN 3 THEN extract(day FROM onday)::text = ANY (SELECT ltrim(trim(d), '0') FROM unnest(string_to_array(coalesce(date, ''), ',')) d)
        WHEN 4 THEN to_char(onday, 'DD-MM') = ANY (SELECT trim(d) FROM unnest(string_to_array(coalesce(date, ''), ',')) d)
        ELSE false
    END
$$;

-- SchoolDalc.DailyMailList.cs:getReportMaillistData ("tblReportMaillist"): the mails due on Date (none given: today) of the
-- active mails, lists and reports, on the mail's own schedule or else its list's, not yet sent that day (reported
-- sent for an AutoReportMailTime on that day); with ShowAll every active mail, MailSent telling which went out.
-- ReportingTypeID/ReportingType and UserID (the user mailed to) narrow it. updateMailList hands the rows back
-- with MailSent set.
CREATE FUNCTION usp_sch_gettodaysautoreportmaillist_select(date timestamp, showall boolean, reportingtypeid integer,
    reportingtype text, userid bigint)
RETURNS TABLE ("AutoReportMailID" bigint, "AutoReportUserID" bigint, "ReportMaillistTemplateID" integer,
    "ReportMaillistTemplate" text, "AutoReportID" integer, "Name" text, "Dispalyname" text, "URL" text,
    "Parameters" text, "FilePath" text, "EmailAddress" text, "AutoReportMailTime" timestamp, "ReportingTypeID" smallint,
    "ReportingType" text, "Dayname" text, "Dayno" text, "CurDatetime" timestamp, "MailSent" boolean)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE onday date := CASE WHEN sch_nodate(date) THEN current_date ELSE date::date END;
BEGIN
    RETURN QUERY
    SELECT s.autoreportmailid, s.autoreportuserid, s.reportmaillisttemplateid, s.listname, s.autoreportid, s.name,
           s.dispalyname, s.url, s.parameters, s.filepath, s.emailaddress, onday + s.mailtime, s.typeid,
           rt.reportingtype::text, to_char(onday, 'FMDay'), extract(day FROM onday)::text, now()::timestamp, s.sent
    FROM (SELECT m.autoreportmailid, m.autoreportuserid, m.reportmaillisttemplateid, t.name::text AS listname,
                 m.autoreportid, r.name::text AS name, r.dispalyname::text AS dispalyname, r.url::text AS url,
                 r.parameters, r.filepath::text AS filepath, m.emailaddress::text AS emailaddress,
                 coalesce(m.autoreportmailtime, t.autoreportmailtime, onday)::time AS mailtime,
                 coalesce(m.reportingtypeid, t.reportingtypeid) AS typeid,
                 CASE WHEN m.reportingtypeid IS NOT NULL THEN m.day ELSE t.day END AS day,
                 CASE WHEN m.reportingtypeid IS NOT NULL THEN m.date ELSE t.date END AS date,
                 EXISTS (SELECT 1 FROM mailsent ms WHERE ms.autoreportmailid = m.autoreportmailid AND ms.mailsent
                         AND coalesce(ms.autoreportmailtime, ms.mailcurdatetime)::date = onday) AS sent,
                 t.sequenceno AS listseq, m.sequenceno AS mailseq
          FROM autoreportmaillist m
          JOIN reportmaillisttemplate t ON t.reportmaillisttemplateid = m.reportmaillisttemplateid
          JOIN autoreport r ON r.autoreportid = m.autoreportid
          WHERE m.isactive AND t.isactive AND r.isactive
            AND (coalesce(userid, 0) = 0 OR m.autoreportuserid = userid)) s
    LEFT JOIN reportingtype rt ON rt.reportingtypeid = s.typeid
    WHERE (showall OR (ecm_mail_due(s.typeid, s.day, s.date, onday) AND NOT s.sent))
      AND (coalesce(reportingtypeid, 0) = 0 OR s.typeid = reportingtypeid)
      AND sch_match(rt.reportingtype, reportingtype)
    ORDER BY s.mailtime, s.listseq, s.mailseq, s.autoreportmailid;
END $$;

-- SchoolDalc.DailyMailList.cs:updateMailList: one mail of the day's list as the scheduler reports it (MailSent: it went
-- out, at MailCurDatetime). Returns the record's id.
CREATE FUNCTION usp_sch_mailsent_insert(autoreportmailid bigint, mailsent boolean, autoreportmailtime timestamp,
    mailcurdatetime timestamp, autoreportid integer, reportingtypeid tinyint, day text, date text, emailaddress text,
    tagfield3 text, tagfield4 text, autoreportuserid bigint, tagfield6 integer, tagfield7 integer, createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid bigint;
BEGIN
    INSERT INTO mailsent AS ms (autoreportmailid, mailsent, autoreportmailtime, mailcurdatetime, autoreportid,
        reportingtypeid, day, date, emailaddress, tagfield3, tagfield4, autoreportuserid, tagfield6, tagfield7, createdby)
    VALUES (autoreportmailid, coalesce(mailsent, false), autoreportmailtime, coalesce(mailcurdatetime, now()),
        autoreportid, reportingtypeid, day, date, emailaddress, tagfield3, tagfield4, autoreportuserid, tagfield6,
        tagfield7, createdby)
    RETURNING ms.mailsentid INTO newid;
    RETURN newid;
END $$;
