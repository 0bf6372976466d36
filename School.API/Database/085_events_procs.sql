-- Events: the event reports of DefaultRpt (EventRpt, EventTemplate) over EventDalc. Conventions as in
-- 081_circulars_procs.sql; lists of ids are comma-separated (ecm_ids), an empty one filters nothing.

-- EventDalc.cs:getMappedevent_rpt (DefaultRpt "EventRpt", "prl_Role" or "prl_User"): the template events mapped
-- to roles and staff. The template's filters (EventTemplateID to Tagfield2; IsActive unless Showall), the event's
-- (EventTemplatedetailID, strEventtypeID, EventDescription; DetailActive unless DetailShowall), Role the ids of the
-- mapping's role (a staff member's: the staff member's role), StaffID and the staff member's names; ForRole only
-- the mappings to a role. AsonDate: the events on Fromdate (no date: today); else the events within Fromdate to
-- Todate.
CREATE FUNCTION usp_sch_prl_staffevent_rpt_select(eventtemplateid integer, name text, description text,
    isactive boolean, tagfield text, tagfield1 text, tagfield2 integer, showall boolean, eventtemplatedetailid bigint,
    streventtypeid text, eventdescription text, detailactive boolean, detailshowall boolean, role text,
    staffid bigint, fname text, lname text, mname text, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text, userid bigint, forrole boolean, fromdate timestamp, todate timestamp,
    asondate boolean)
RETURNS TABLE ("PREventID" bigint, "EventTemplateID" integer, "Templatename" varchar, "EventTemplatedetailID" integer,
    "EventtypeID" integer, "Eventtype" varchar, "RoleID" integer, "Role" varchar, "StaffID" bigint, "Staffname" text,
    "EmployeeNumber" varchar, "Description" varchar, "Fromdate" timestamp, "Todate" timestamp,
    "Eventstarttime" timestamp, "Eventendtime" timestamp, "IsActive" boolean, "SequenceNo" integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    ondate date := CASE WHEN sch_nodate(fromdate) THEN current_date ELSE fromdate::date END;
BEGIN
    RETURN QUERY
    SELECT e.preventid, t.eventtemplateid, t.name, d.eventtemplatedetailid, y.eventtypeid, y.name, r.roleid, r.rolename,
           e.staffid, CASE WHEN e.staffid <> 0 THEN sch_prl_staffname(e.staffid) END, s.employeenumber,
           coalesce(e.description, d.description), coalesce(e.fromdate, d.fromdate), coalesce(e.todate, d.todate),
           coalesce(e.eventstarttime, d.eventstarttime), coalesce(e.eventendtime, d.eventendtime), e.isactive,
           e.sequenceno
    FROM prl_staffevent e
    JOIN eventtemplatedetail d ON d.eventtemplatedetailid = e.eventtemplatedetailid
    JOIN eventtemplate t ON t.eventtemplateid = d.eventtemplateid
    JOIN eventtype y ON y.eventtypeid = e.eventtypeid
    LEFT JOIN prl_staff s ON e.staffid <> 0 AND s.staffid = e.staffid
    LEFT JOIN role r ON r.roleid = CASE WHEN e.roleid <> 0 THEN e.roleid ELSE s.roleid END
    WHERE (coalesce(eventtemplateid, 0) = 0 OR t.eventtemplateid = eventtemplateid)
      AND sch_match(t.name, name) AND sch_match(t.description, description)
      AND (showall OR t.isactive = isactive)
      AND sch_match(t.tagfield, tagfield) AND sch_match(t.tagfield1, tagfield1)
      AND (coalesce(tagfield2, 0) = 0 OR t.tagfield2 = tagfield2)
      AND (coalesce(eventtemplatedetailid, 0) = 0 OR d.eventtemplatedetailid = eventtemplatedetailid)
      AND (ecm_ids(streventtypeid) = '{}' OR e.eventtypeid = ANY (ecm_ids(streventtypeid)))
      AND sch_match(coalesce(e.description, d.description), eventdescription)
      AND (detailshowall OR e.isactive = detailactive)
      AND (ecm_ids(role) = '{}' OR r.roleid = ANY (ecm_ids(role)))
      AND (coalesce(staffid, 0) = 0 OR e.staffid = staffid)
      AND sch_match(s.firstname, fname) AND sch_match(s.lastname, lname) AND sch_match(s.fathername, mname)
      AND (NOT forrole OR e.staffid = 0)
      AND CASE WHEN asondate
               THEN coalesce(e.fromdate, d.fromdate)::date <= ondate AND coalesce(e.todate, d.todate)::date >= ondate
               ELSE (sch_nodate(fromdate) OR coalesce(e.todate, d.todate)::date >= fromdate::date)
                AND (sch_nodate(todate) OR coalesce(e.fromdate, d.fromdate)::date <= todate::date) END
    ORDER BY r.rolename, t.sequenceno, t.name, 13, 10, e.preventid;
END $$;

-- EventDalc.cs:getEventTemplate_rpt (DefaultRpt "EventTemplate", "tblEventTemplate"): the events of the templates
-- (strEventTemplatedetailID, strEventTemplateID, strEventtypeID: lists of ids), the days they begin
-- (StartFromdate to EndFromdate) and end (StartTodate to EndTodate), their hours from Eventstarttime and to
-- Eventendtime, IsActive unless Showall.
CREATE FUNCTION usp_sch_eventtemplate_rpt_select(streventtemplatedetailid text, streventtemplateid text,
    streventtypeid text, description text, startfromdate timestamp, endfromdate timestamp, starttodate timestamp,
    endtodate timestamp, isactive boolean, eventstarttime timestamp, eventendtime timestamp, tagfield text,
    tagfield1 text, tagfield2 text, tagfield3 integer, tagfield4 integer, showall boolean, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text, userid bigint)
RETURNS TABLE ("EventTemplatedetailID" integer, "EventTemplateID" integer, "Templatename" varchar,
    "TemplateDescription" varchar, "EventtypeID" integer, "Eventtype" varchar, "Description" varchar,
    "Fromdate" timestamp, "Todate" timestamp, "Eventstarttime" timestamp, "Eventendtime" timestamp,
    "IsActive" boolean, "Tagfield" varchar, "Tagfield1" varchar, "Tagfield2" varchar, "Tagfield3" integer,
    "Tagfield4" integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT d.eventtemplatedetailid, t.eventtemplateid, t.name, t.description, y.eventtypeid, y.name, d.description,
           d.fromdate, d.todate, d.eventstarttime, d.eventendtime, d.isactive, d.tagfield, d.tagfield1, d.tagfield2,
           d.tagfield3, d.tagfield4
    FROM eventtemplatedetail d
    JOIN eventtemplate t ON t.eventtemplateid = d.eventtemplateid
    JOIN eventtype y ON y.eventtypeid = d.eventtypeid
    WHERE (ecm_ids(streventtemplatedetailid) = '{}' OR d.eventtemplatedetailid = ANY (ecm_ids(streventtemplatedetailid)))
      AND (ecm_ids(streventtemplateid) = '{}' OR d.eventtemplateid = ANY (ecm_ids(streventtemplateid)))
      AND (ecm_ids(streventtypeid) = '{}' OR d.eventtypeid = ANY (ecm_ids(streventtypeid)))
      AND sch_match(d.description, description)
      AND sch_indates(d.fromdate, startfromdate, endfromdate) AND sch_indates(d.todate, starttodate, endtodate)
      AND (sch_nodate(eventstarttime) OR d.eventstarttime::time >= eventstarttime::time)
      AND (sch_nodate(eventendtime) OR d.eventendtime::time <= eventendtime::time)
      AND (showall OR d.isactive = isactive)
      AND sch_match(d.tagfield, tagfield) AND sch_match(d.tagfield1, tagfield1) AND sch_match(d.tagfield2, tagfield2)
      AND (coalesce(tagfield3, 0) = 0 OR d.tagfield3 = tagfield3)
      AND (coalesce(tagfield4, 0) = 0 OR d.tagfield4 = tagfield4)
    ORDER BY t.sequenceno, t.name, d.eventtemplateid, d.fromdate, d.eventstarttime, d.eventtemplatedetailid;
END $$;
