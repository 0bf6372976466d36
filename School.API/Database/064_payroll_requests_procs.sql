-- Payroll: staff leave requests with their counts and the LeaveApplication report, the authorities that
-- approve them, requests for payments and their payment, and staff receipts (PRService.asmx). Conventions as in
-- 061_payroll_setup_procs.sql. A request's number is given on insert and comes back in the output parameter.
-- Staff receipts are fee receipts (the fees area's feereceipt, written by usp_sch_feereceipt_insert) with lines
-- of prl_staffreceiptdetail.

-- Request types -----------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_prl_requesttype_select(prlrequesttypeid bigint, description text, isactive boolean,
    showallactive boolean, tagfield1 text, tagfield2 text, tagfield3 text, usertype text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('XML', 'PrlRequesttype', (SELECT json_agg(t) FROM (
        SELECT r.prlrequesttypeid AS "PrlRequestTypeID", r.description AS "Description", r.isactive AS "IsActive",
               r.tagfield1 AS "Tagfield1", r.tagfield2 AS "Tagfield2", r.tagfield3 AS "Tagfield3"
        FROM prl_requesttype r
        WHERE (coalesce(prlrequesttypeid, 0) = 0 OR r.prlrequesttypeid = prlrequesttypeid)
          AND sch_match(r.description, description)
          AND (showallactive OR r.isactive = isactive)
          AND sch_match(r.tagfield1, tagfield1) AND sch_match(r.tagfield2, tagfield2)
          AND sch_match(r.tagfield3, tagfield3)
        ORDER BY r.prlrequesttypeid) t));
END $$;

-- Leave requests --------------------------------------------------------------------------------------------------

-- InsertUpdateStaffLeaveRequest: a leave applied for (LeaveRequestID 0: the number LR<year>/<n> is given), or
-- changed and approved. A leave may not overlap another of the staff member's that is neither cancelled nor
-- rejected.
CREATE FUNCTION usp_sch_prl_staffleaverequest_insert(leaverequestid integer, leaverequestdate timestamp,
    prlrequesttypeid integer, headid integer, staffid bigint, subject text, fromdate timestamp, todate timestamp,
    joindate timestamp, ltime timestamp, rtime timestamp, ajdfromdate timestamp, adjtodate timestamp, reason text,
    status text, cancel boolean, senttoauth boolean, approvedate timestamp, appfromdate timestamp,
    apptodate timestamp, appajdfromdate timestamp, appadjtodate timestamp, appltime timestamp, apprtime timestamp,
    tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text, tagfield6 text,
    tagfield7 text, sequenceno integer, createdby integer, schoolyearid integer)
RETURNS TABLE ("LeaveRequestID" bigint, leaverequestno text) LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF NOT coalesce(cancel, false) AND coalesce(status, '') NOT ILIKE 'reject%' AND EXISTS (
        SELECT 1 FROM prl_staffleaverequest l
        WHERE l.staffid = staffid AND l.leaverequestid <> coalesce(leaverequestid, 0) AND NOT l.cancel
          AND l.status NOT ILIKE 'reject%' AND l.fromdate::date <= todate::date AND l.todate::date >= fromdate::date) THEN
        RAISE EXCEPTION '50001: The staff member has a leave in those days already';
    END IF;
    IF coalesce(leaverequestid, 0) = 0 THEN
        LOCK TABLE prl_staffleaverequest IN SHARE ROW EXCLUSIVE MODE;
        RETURN QUERY INSERT INTO prl_staffleaverequest AS l (leaverequestno, leaverequestdate, prlrequesttypeid,
            headid, staffid, schoolyearid, subject, fromdate, todate, joindate, ltime, rtime, ajdfromdate, adjtodate,
            reason, status, cancel, senttoauth, approvedate, appfromdate, apptodate, appajdfromdate, appadjtodate,
            appltime, apprtime, tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, tagfield6, tagfield7,
            sequenceno, createdby)
        VALUES (sch_prl_next_number('LR', ARRAY(SELECT x.leaverequestno FROM prl_staffleaverequest x), leaverequestdate),
            coalesce(nullif(leaverequestdate, '1900-01-01'), localtimestamp), coalesce(nullif(prlrequesttypeid, 0), 1),
            headid, staffid, nullif(schoolyearid, 0), subject, fromdate, todate, nullif(joindate, '1900-01-01'),
            nullif(ltime, '1900-01-01'), nullif(rtime, '1900-01-01'), nullif(ajdfromdate, '1900-01-01'),
            nullif(adjtodate, '1900-01-01'), reason, coalesce(nullif(status, ''), 'Pending'), cancel, senttoauth,
            nullif(approvedate, '1900-01-01'), nullif(appfromdate, '1900-01-01'), nullif(apptodate, '1900-01-01'),
            nullif(appajdfromdate, '1900-01-01'), nullif(appadjtodate, '1900-01-01'), nullif(appltime, '1900-01-01'),
            nullif(apprtime, '1900-01-01'), tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, tagfield6,
            tagfield7, coalesce(sequenceno, 0), createdby)
        RETURNING l.leaverequestid::bigint, l.leaverequestno::text;
    ELSE
        RETURN QUERY UPDATE prl_staffleaverequest AS l SET
            leaverequestdate = coalesce(nullif(leaverequestdate, '1900-01-01'), l.leaverequestdate),
            prlrequesttypeid = coalesce(nullif(prlrequesttypeid, 0), l.prlrequesttypeid), headid = headid,
            staffid = staffid, schoolyearid = nullif(schoolyearid, 0), subject = subject, fromdate = fromdate,
            todate = todate, joindate = nullif(joindate, '1900-01-01'), ltime = nullif(ltime, '1900-01-01'),
            rtime = nullif(rtime, '1900-01-01'), ajdfromdate = nullif(ajdfromdate, '1900-01-01'),
            adjtodate = nullif(adjtodate, '1900-01-01'), reason = reason,
            status = coalesce(nullif(status, ''), l.status), cancel = cancel, senttoauth = senttoauth,
            approvedate = nullif(approvedate, '1900-01-01'), appfromdate = nullif(appfromdate, '1900-01-01'),
            apptodate = nullif(apptodate, '1900-01-01'), appajdfromdate = nullif(appajdfromdate, '1900-01-01'),
            appadjtodate = nullif(appadjtodate, '1900-01-01'), appltime = nullif(appltime, '1900-01-01'),
            apprtime = nullif(apprtime, '1900-01-01'), tagfield1 = tagfield1, tagfield2 = tagfield2,
            tagfield3 = tagfield3, tagfield4 = tagfield4, tagfield5 = tagfield5, tagfield6 = tagfield6,
            tagfield7 = tagfield7, sequenceno = coalesce(sequenceno, 0), modifyby = createdby,
            modifydate = localtimestamp
        WHERE l.leaverequestid = leaverequestid
        RETURNING l.leaverequestid::bigint, l.leaverequestno::text;
    END IF;
END $$;

-- A leave request as the leave screen and the LeaveApplication report show it.
CREATE TYPE prl_leaverequest_row AS ("LeaveRequestID" integer, "LeaveRequestNo" varchar, "LeaveRequestDate" timestamp,
    "PrlRequestTypeID" smallint, "RequestTypeDesc" varchar, "HeadID" integer, "Headname" varchar,
    "HeadCategoryID" integer, "HeadCategory" varchar, "StaffID" bigint, "Staffname" text, "Fname" varchar,
    "Mname" varchar, "Lname" varchar, "EmployeeNumber" varchar, "Role" varchar, "SchoolyearID" integer,
    "Subject" varchar, "FromDate" timestamp, "ToDate" timestamp, "Days" integer, "JoinDate" timestamp,
    "Ltime" timestamp, "Rtime" timestamp, "AjdFromDate" timestamp, "AdjToDate" timestamp, "Reason" varchar,
    "Status" varchar, "Cancel" boolean, "SentToAuth" boolean, "ApproveDate" timestamp, "AppFromDate" timestamp,
    "AppToDate" timestamp, "ApprovedDays" integer, "AppAjdFromDate" timestamp, "AppAdjToDate" timestamp,
    "AppLtime" timestamp, "AppRtime" timestamp, "Authority" text, "Tagfield1" varchar, "Tagfield2" varchar,
    "Tagfield3" varchar, "Tagfield4" varchar, "Tagfield5" varchar, "Tagfield6" varchar, "Tagfield7" varchar,
    "SequenceNo" integer);

-- The leave requests with the staff member, the head and the days asked for and approved, as the leave screen
-- and the LeaveApplication report filter them (Fname, Lname, Mname: first, last and father's name; FromDate and
-- ToDate: leaves that fall in those days; a single date filters that day).
CREATE FUNCTION sch_prl_leaverequests(leaverequestid bigint, leaverequestno text, fromrequestdate timestamp,
    torequestdate timestamp, prlrequesttypeid integer, requesttypedesc text, headid integer, headname text,
    headcategoryid integer, headcategory text, staffid bigint, fname text, lname text, mname text, subject text,
    fromdate timestamp, todate timestamp, fromjoindate timestamp, tojoindate timestamp, ltime timestamp,
    rtime timestamp, ajdfromdate timestamp, adjtodate timestamp, reason text, status text, cancel boolean,
    showallcancel boolean, senttoauth boolean, allsenttoauth boolean, approvedate timestamp,
    appfromdate timestamp, apptodate timestamp, appajdfromdate timestamp, appadjtodate timestamp,
    appltime timestamp, apprtime timestamp, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text,
    tagfield5 text, tagfield6 text, tagfield7 text, fromsequenceno integer, tosequenceno integer)
RETURNS SETOF prl_leaverequest_row
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT l.leaverequestid, l.leaverequestno, l.leaverequestdate, l.prlrequesttypeid, r.description, l.headid,
           h.headname, c.headcategoryid, c.headcategory, l.staffid, sch_prl_staffname(l.staffid), s.firstname,
           s.fathername, s.lastname, a.enrollmentno, p.rolename, l.schoolyearid, l.subject, l.fromdate, l.todate,
           l.todate::date - l.fromdate::date + 1, l.joindate, l.ltime, l.rtime, l.ajdfromdate, l.adjtodate, l.reason,
           l.status, l.cancel, l.senttoauth, l.approvedate, l.appfromdate, l.apptodate,
           CASE WHEN l.appfromdate IS NOT NULL AND l.apptodate IS NOT NULL
                THEN l.apptodate::date - l.appfromdate::date + 1 END,
           l.appajdfromdate, l.appadjtodate, l.appltime, l.apprtime,
           (SELECT string_agg(sch_prl_staffname(x.authorityid), ', ') FROM prl_staffauthority x
            WHERE x.staffid = l.staffid AND coalesce(x.fromdate, '1900-01-01') <= l.fromdate
              AND (sch_nodate(x.todate) OR x.todate >= l.fromdate)),
           l.tagfield1, l.tagfield2, l.tagfield3, l.tagfield4, l.tagfield5, l.tagfield6, l.tagfield7, l.sequenceno
    FROM prl_staffleaverequest l
    JOIN prl_requesttype r ON r.prlrequesttypeid = l.prlrequesttypeid
    JOIN prl_head h ON h.headid = l.headid
    JOIN prl_headcategory c ON c.headcategoryid = h.headcategoryid
    LEFT JOIN admission a ON a.admissionid = l.staffid
    LEFT JOIN student s ON s.studentid = a.studentid
    LEFT JOIN prl_staff p ON p.staffid = l.staffid
    WHERE (coalesce(leaverequestid, 0) = 0 OR l.leaverequestid = leaverequestid)
      AND sch_match(l.leaverequestno, leaverequestno)
      AND sch_indates(l.leaverequestdate, fromrequestdate, torequestdate)
      AND (coalesce(prlrequesttypeid, 0) = 0 OR l.prlrequesttypeid = prlrequesttypeid)
      AND sch_match(r.description, requesttypedesc)
      AND (coalesce(headid, 0) = 0 OR l.headid = headid) AND sch_match(h.headname, headname)
      AND (coalesce(headcategoryid, 0) = 0 OR c.headcategoryid = headcategoryid)
      AND sch_match(c.headcategory, headcategory)
      AND (coalesce(staffid, 0) = 0 OR l.staffid = staffid)
      AND sch_match(s.firstname, fname) AND sch_match(s.lastname, lname) AND sch_match(s.fathername, mname)
      AND sch_match(l.subject, subject)
      AND (sch_nodate(fromdate) OR l.todate::date >= fromdate::date)
      AND (sch_nodate(todate) OR l.fromdate::date <= todate::date)
      AND (sch_nodate(fromjoindate) AND sch_nodate(tojoindate)
           OR sch_indates(l.joindate, fromjoindate, tojoindate))
      AND (sch_nodate(ltime) OR l.ltime::date = ltime::date)
      AND (sch_nodate(rtime) OR l.rtime::date = rtime::date)
      AND (sch_nodate(ajdfromdate) OR l.ajdfromdate::date >= ajdfromdate::date)
      AND (sch_nodate(adjtodate) OR l.adjtodate::date <= adjtodate::date)
      AND sch_match(l.reason, reason) AND sch_match(l.status, status)
      AND (showallcancel OR l.cancel = cancel)
      AND (allsenttoauth OR l.senttoauth = senttoauth)
      AND (sch_nodate(approvedate) OR l.approvedate::date = approvedate::date)
      AND (sch_nodate(appfromdate) OR l.apptodate::date >= appfromdate::date)
      AND (sch_nodate(apptodate) OR l.appfromdate::date <= apptodate::date)
      AND (sch_nodate(appajdfromdate) OR l.appajdfromdate::date >= appajdfromdate::date)
      AND (sch_nodate(appadjtodate) OR l.appadjtodate::date <= appadjtodate::date)
      AND (sch_nodate(appltime) OR l.appltime::date = appltime::date)
      AND (sch_nodate(apprtime) OR l.apprtime::date = apprtime::date)
      AND sch_match(l.tagfield1, tagfield1) AND sch_match(l.tagfield2, tagfield2)
      AND sch_match(l.tagfield3, tagfield3) AND sch_match(l.tagfield4, tagfield4)
      AND sch_match(l.tagfield5, tagfield5) AND sch_match(l.tagfield6, tagfield6)
      AND sch_match(l.tagfield7, tagfield7)
      AND (coalesce(fromsequenceno, 0) = 0 OR l.sequenceno >= fromsequenceno)
      AND (coalesce(tosequenceno, 0) = 0 OR l.sequenceno <= tosequenceno)
    ORDER BY l.fromdate, l.leaverequestid;
END $$;

CREATE FUNCTION usp_sch_prl_staffleaverequest_select(leaverequestid bigint, leaverequestno text,
    fromrequestdate timestamp, torequestdate timestamp, prlrequesttypeid integer, requesttypedesc text,
    headid integer, headname text, headcategoryid integer, headcategory text, staffid bigint, fname text,
    lname text, mname text, subject text, fromdate timestamp, todate timestamp, fromjoindate timestamp,
    tojoindate timestamp, ltime timestamp, rtime timestamp, ajdfromdate timestamp, adjtodate timestamp,
    reason text, status text, cancel boolean, showallcancel boolean, senttoauth boolean, allsenttoauth boolean,
    approvedate timestamp, appfromdate timestamp, apptodate timestamp, appajdfromdate timestamp,
    appadjtodate timestamp, appltime timestamp, apprtime timestamp, tagfield1 text, tagfield2 text,
    tagfield3 text, tagfield4 text, tagfield5 text, tagfield6 text, tagfield7 text, fromsequenceno integer,
    tosequenceno integer, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('XML', 'PrlStaffLeaveRequest', (SELECT json_agg(t) FROM sch_prl_leaverequests(leaverequestid,
        leaverequestno, fromrequestdate, torequestdate, prlrequesttypeid, requesttypedesc, headid, headname,
        headcategoryid, headcategory, staffid, fname, lname, mname, subject, fromdate, todate, fromjoindate,
        tojoindate, ltime, rtime, ajdfromdate, adjtodate, reason, status, cancel, showallcancel, senttoauth,
        allsenttoauth, approvedate, appfromdate, apptodate, appajdfromdate, appadjtodate, appltime, apprtime,
        tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, tagfield6, tagfield7, fromsequenceno, tosequenceno) t));
END $$;

-- LeaveApplication report (DefaultRpt "LeaveApplication").
CREATE FUNCTION usp_sch_prl_staffleaverequest_rpt_select(leaverequestid bigint, leaverequestno text,
    fromrequestdate timestamp, torequestdate timestamp, prlrequesttypeid integer, requesttypedesc text,
    headid integer, headname text, headcategoryid integer, headcategory text, staffid bigint, fname text,
    lname text, mname text, subject text, fromdate timestamp, todate timestamp, fromjoindate timestamp,
    tojoindate timestamp, ltime timestamp, rtime timestamp, ajdfromdate timestamp, adjtodate timestamp,
    reason text, status text, cancel boolean, showallcancel boolean, senttoauth boolean, allsenttoauth boolean,
    approvedate timestamp, appfromdate timestamp, apptodate timestamp, appajdfromdate timestamp,
    appadjtodate timestamp, appltime timestamp, apprtime timestamp, tagfield1 text, tagfield2 text,
    tagfield3 text, tagfield4 text, tagfield5 text, tagfield6 text, tagfield7 text, fromsequenceno integer,
    tosequenceno integer, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS SETOF prl_leaverequest_row LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY SELECT * FROM sch_prl_leaverequests(leaverequestid, leaverequestno, fromrequestdate,
        torequestdate, prlrequesttypeid, requesttypedesc, headid, headname, headcategoryid, headcategory, staffid,
        fname, lname, mname, subject, fromdate, todate, fromjoindate, tojoindate, ltime, rtime, ajdfromdate,
        adjtodate, reason, status, cancel, showallcancel, senttoauth, allsenttoauth, approvedate, appfromdate,
        apptodate, appajdfromdate, appadjtodate, appltime, apprtime, tagfield1, tagfield2, tagfield3, tagfield4,
        tagfield5, tagfield6, tagfield7, fromsequenceno, tosequenceno);
END $$;

-- GetPrlUserLeaveCount: for each staff member and leave head of their leave templates, the days allowed, the
-- days approved (or asked for, pending) between LeaveStartDate and LeaveEndDate (no dates: this year) and
-- the balance.
CREATE FUNCTION usp_sch_prl_userleavecount_select(staffid bigint, leavestartdate timestamp,
    leaveenddate timestamp, headcategoryid integer, headid integer, role text, usertype text, search1 text,
    search2 text, search3 text, search4 text, search5 text, userid bigint)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    firstday date := CASE WHEN sch_nodate(leavestartdate) THEN date_trunc('year', localtimestamp)::date
                          ELSE leavestartdate::date END;
    lastday date := CASE WHEN sch_nodate(leaveenddate) THEN (date_trunc('year', firstday) + interval '1 year - 1 day')::date
                         ELSE leaveenddate::date END;
BEGIN
    RETURN sch_xml('Leavecounts', 'Leavecount', (SELECT json_agg(t) FROM (
        SELECT k.staffid AS "StaffID", sch_prl_staffname(k.staffid) AS "Staffname", k.headid AS "HeadID",
               h.headname AS "Headname", c.headcategoryid AS "HeadCategoryID", c.headcategory AS "HeadCategory",
               k.allowed AS "Allowed", n.taken AS "Taken", n.pending AS "Pending", k.allowed - n.taken AS "Balance",
               firstday::timestamp AS "LeaveStartDate", lastday::timestamp AS "LeaveEndDate"
        FROM (SELECT u.staffid, u.headid, sum(u.count) AS allowed
              FROM prl_usertemplatedetail u
              WHERE u.leavetemplateid <> 0 AND u.isactive
                AND coalesce(u.attachdate, u.applyedfrom, '1900-01-01')::date <= lastday
                AND (sch_nodate(u.detachdate) OR u.detachdate::date >= firstday)
              GROUP BY u.staffid, u.headid) k
        JOIN prl_head h ON h.headid = k.headid
        JOIN prl_headcategory c ON c.headcategoryid = h.headcategoryid
        CROSS JOIN LATERAL (
            SELECT coalesce(sum(CASE WHEN l.status ILIKE 'approve%' THEN
                       greatest(0, least(coalesce(l.apptodate, l.todate)::date, lastday)
                                   - greatest(coalesce(l.appfromdate, l.fromdate)::date, firstday) + 1) END), 0) AS taken,
                   coalesce(sum(CASE WHEN l.status ILIKE 'pending%' THEN
                       greatest(0, least(l.todate::date, lastday) - greatest(l.fromdate::date, firstday) + 1) END), 0) AS pending
            FROM prl_staffleaverequest l
            WHERE l.staffid = k.staffid AND l.headid = k.headid AND NOT l.cancel) n
        WHERE (coalesce(staffid, 0) = 0 OR k.staffid = staffid)
          AND (coalesce(headcategoryid, 0) = 0 OR c.headcategoryid = headcategoryid)
          AND (coalesce(headid, 0) = 0 OR k.headid = headid)
          AND sch_prl_in_roles(k.staffid, role)
          AND sch_prl_user_sees(userid, k.staffid)
        ORDER BY 2, k.staffid, h.headname) t));
END $$;

-- Authorities -------------------------------------------------------------------------------------------------

-- InsertUpdatePrlStaffAuthority: Mapped makes AuthorityID the staff member's authority from FromDate to ToDate
-- (StaffAuthorityID 0: a new one), not Mapped takes that authority away.
CREATE FUNCTION usp_sch_prl_staffauthority_modify(staffauthorityid integer, staffid bigint, authorityid bigint,
    fromdate timestamp, todate timestamp, remark text, sequenceno integer, mapped boolean, tagfield1 text,
    tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text, tagfield6 text, tagfield7 text,
    tagfield8 text, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF NOT mapped THEN
        RETURN QUERY DELETE FROM prl_staffauthority AS x
        WHERE (coalesce(staffauthorityid, 0) <> 0 AND x.staffauthorityid = staffauthorityid)
           OR (coalesce(staffauthorityid, 0) = 0 AND x.staffid = staffid AND x.authorityid = authorityid)
        RETURNING x.staffauthorityid;
    ELSIF coalesce(staffauthorityid, 0) = 0 THEN
        IF staffid = authorityid THEN
            RAISE EXCEPTION '50001: A staff member cannot be their own authority';
        END IF;
        RETURN QUERY INSERT INTO prl_staffauthority AS x (staffid, authorityid, fromdate, todate, remark, sequenceno,
            tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, tagfield6, tagfield7, tagfield8, createdby)
        VALUES (staffid, authorityid, nullif(fromdate, '1900-01-01'), nullif(todate, '1900-01-01'), remark,
            coalesce(sequenceno, 0), tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, tagfield6, tagfield7,
            tagfield8, createdby)
        RETURNING x.staffauthorityid;
    ELSE
        RETURN QUERY UPDATE prl_staffauthority AS x SET staffid = staffid, authorityid = authorityid,
            fromdate = nullif(fromdate, '1900-01-01'), todate = nullif(todate, '1900-01-01'), remark = remark,
            sequenceno = coalesce(sequenceno, 0), tagfield1 = tagfield1, tagfield2 = tagfield2,
            tagfield3 = tagfield3, tagfield4 = tagfield4, tagfield5 = tagfield5, tagfield6 = tagfield6,
            tagfield7 = tagfield7, tagfield8 = tagfield8, modifyby = createdby, modifydate = localtimestamp
        WHERE x.staffauthorityid = staffauthorityid RETURNING x.staffauthorityid;
    END IF;
END $$;

-- GetPrlStaffAuthority: the staff with their authorities (valid on ApplicableDate, when given); ShowMapped and
-- ShowUnMapped a pair (both or neither: all; NonMappedAsOnDate: "unmapped" means without an authority on
-- ApplicableDate). ResultType "Authority" lists the authorities with how many staff each has.
CREATE FUNCTION usp_sch_prl_staffauthority_select(resulttype text, authorityid bigint, staffid bigint,
    applicabledate timestamp, showmapped boolean, showunmapped boolean, nonmappedasondate boolean, role text,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text, userid bigint)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF lower(coalesce(resulttype, '')) = 'authority' THEN
        RETURN sch_xml('StaffAuthorities', 'Authority', (SELECT json_agg(t) FROM (
            SELECT x.authorityid AS "AuthorityID", sch_prl_staffname(x.authorityid) AS "Authority",
                   count(DISTINCT x.staffid) AS "Staff"
            FROM prl_staffauthority x
            WHERE (coalesce(authorityid, 0) = 0 OR x.authorityid = authorityid)
              AND (coalesce(staffid, 0) = 0 OR x.staffid = staffid)
              AND (sch_nodate(applicabledate) OR coalesce(x.fromdate, '1900-01-01') <= applicabledate
                   AND (sch_nodate(x.todate) OR x.todate >= applicabledate))
            GROUP BY x.authorityid ORDER BY 2) t));
    END IF;
    RETURN sch_xml('StaffAuthorities', 'StaffAuthority', (SELECT json_agg(t) FROM (
        SELECT y.* FROM (
            SELECT x.staffauthorityid AS "StaffAuthorityID", x.staffid AS "StaffID",
                   sch_prl_staffname(x.staffid) AS "Staffname", p.employeenumber AS "EmployeeNumber",
                   p.rolename AS "Role", x.authorityid AS "AuthorityID", sch_prl_staffname(x.authorityid) AS "Authority",
                   x.fromdate AS "FromDate", x.todate AS "ToDate", x.remark AS "Description", x.sequenceno AS "SequenceNo",
                   x.tagfield1 AS "Tagfield1", x.tagfield2 AS "Tagfield2", x.tagfield3 AS "Tagfield3",
                   x.tagfield4 AS "Tagfield4", x.tagfield5 AS "Tagfield5", x.tagfield6 AS "Tagfield6",
                   x.tagfield7 AS "Tagfield7", x.tagfield8 AS "Tagfield8", true AS "Mapped"
            FROM prl_staffauthority x
            LEFT JOIN prl_staff p ON p.staffid = x.staffid
            WHERE (showmapped OR NOT showunmapped)
              AND (coalesce(authorityid, 0) = 0 OR x.authorityid = authorityid)
              AND (coalesce(staffid, 0) = 0 OR x.staffid = staffid)
              AND (sch_nodate(applicabledate) OR coalesce(x.fromdate, '1900-01-01') <= applicabledate
                   AND (sch_nodate(x.todate) OR x.todate >= applicabledate))
              AND sch_prl_in_roles(x.staffid, role)
              AND sch_prl_user_sees(userid, x.staffid)
            UNION ALL
            SELECT NULL, p.staffid, sch_prl_staffname(p.staffid), p.employeenumber, p.rolename, NULL, NULL, NULL,
                   NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, false
            FROM prl_staff p
            WHERE (showunmapped OR NOT showmapped) AND coalesce(authorityid, 0) = 0
              AND (coalesce(staffid, 0) = 0 OR p.staffid = staffid)
              AND NOT EXISTS (SELECT 1 FROM prl_staffauthority x WHERE x.staffid = p.staffid
                              AND (NOT nonmappedasondate OR sch_nodate(applicabledate)
                                   OR coalesce(x.fromdate, '1900-01-01') <= applicabledate
                                      AND (sch_nodate(x.todate) OR x.todate >= applicabledate)))
              AND sch_prl_in_roles(p.staffid, role)
              AND sch_prl_user_sees(userid, p.staffid)) y
        ORDER BY y."Staffname", y."StaffID", y."FromDate") t));
END $$;

-- Requests for payments --------------------------------------------------------------------------------------------

-- InsertUpdateRequestpayment: a staff member's request for a payment (StaffRequestID 0: the number
-- SR<year>/<n> is given), or its approval.
CREATE FUNCTION usp_sch_prl_requestpayment_insert(staffrequestid integer, requestdate timestamp,
    referencenumber text, prlrequesttypeid tinyint, schoolyearid integer, staffid bigint, headid integer,
    usertemplatedetailid bigint, status text, fromdate timestamp, todate timestamp, requestedamount numeric,
    infavorof text, cancel boolean, remark text, senttoauth boolean, approvedate timestamp,
    approvedamount numeric, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text,
    tagfield6 text, tagfield7 integer, tagfield8 integer, tagfield9 integer, createdby integer)
RETURNS TABLE ("StaffRequestID" bigint, staffrequestnumber text) LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF coalesce(staffrequestid, 0) = 0 THEN
        LOCK TABLE prl_staffrequest IN SHARE ROW EXCLUSIVE MODE;
        RETURN QUERY INSERT INTO prl_staffrequest AS r (staffrequestnumber, requestdate, referencenumber,
            prlrequesttypeid, schoolyearid, staffid, headid, usertemplatedetailid, status, fromdate, todate,
            requestedamount, infavorof, cancel, remark, senttoauth, approvedate, approvedamount, tagfield1,
            tagfield2, tagfield3, tagfield4, tagfield5, tagfield6, tagfield7, tagfield8, tagfield9, createdby)
        VALUES (sch_prl_next_number('SR', ARRAY(SELECT x.staffrequestnumber FROM prl_staffrequest x), requestdate),
            coalesce(nullif(requestdate, '1900-01-01'), localtimestamp), referencenumber, prlrequesttypeid,
            nullif(schoolyearid, 0), staffid, headid, coalesce(usertemplatedetailid, 0),
            coalesce(nullif(status, ''), 'Pending'), nullif(fromdate, '1900-01-01'), nullif(todate, '1900-01-01'),
            coalesce(requestedamount, 0), infavorof, cancel, remark, senttoauth, nullif(approvedate, '1900-01-01'),
            coalesce(approvedamount, 0), tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, tagfield6,
            coalesce(tagfield7, 0), coalesce(tagfield8, 0), coalesce(tagfield9, 0), createdby)
        RETURNING r.staffrequestid::bigint, r.staffrequestnumber::text;
    ELSE
        RETURN QUERY UPDATE prl_staffrequest AS r SET
            requestdate = coalesce(nullif(requestdate, '1900-01-01'), r.requestdate), referencenumber = referencenumber,
            prlrequesttypeid = prlrequesttypeid, schoolyearid = nullif(schoolyearid, 0), staffid = staffid,
            headid = headid, usertemplatedetailid = coalesce(usertemplatedetailid, 0),
            status = coalesce(nullif(status, ''), r.status), fromdate = nullif(fromdate, '1900-01-01'),
            todate = nullif(todate, '1900-01-01'), requestedamount = coalesce(requestedamount, 0),
            infavorof = infavorof, cancel = cancel, remark = remark, senttoauth = senttoauth,
            approvedate = nullif(approvedate, '1900-01-01'), approvedamount = coalesce(approvedamount, 0),
            tagfield1 = tagfield1, tagfield2 = tagfield2, tagfield3 = tagfield3, tagfield4 = tagfield4,
            tagfield5 = tagfield5, tagfield6 = tagfield6, tagfield7 = coalesce(tagfield7, 0),
            tagfield8 = coalesce(tagfield8, 0), tagfield9 = coalesce(tagfield9, 0), modifyby = createdby,
            modifydate = localtimestamp
        WHERE r.staffrequestid = staffrequestid
        RETURNING r.staffrequestid::bigint, r.staffrequestnumber::text;
    END IF;
END $$;

-- GetPrlrequestpayment: the requests with the staff member, the head and what has been paid of them.
CREATE FUNCTION usp_sch_prl_requestpayment_select(staffrequestid bigint, staffrequestnumber text,
    fromrequestdate timestamp, torequestdate timestamp, referencenumber text, prlrequesttypeid tinyint,
    requesttypedesc text, schoolyearid integer, staffid bigint, headid integer, headname text,
    headcategoryid integer, headcategory text, usertemplatedetailid bigint, status text, fromdate timestamp,
    todate timestamp, requestedamount numeric, infavorof text, cancel boolean, showallcancel boolean,
    remark text, senttoauth boolean, allsenttoauth boolean, appfromdate timestamp, apptodate timestamp,
    approvedamount numeric, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text,
    tagfield6 text, tagfield7 integer, tagfield8 integer, tagfield9 integer, usertype text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('XML', 'PrlStaffRequest', (SELECT json_agg(t) FROM (
        SELECT r.staffrequestid AS "StaffRequestID", r.staffrequestnumber AS "StaffRequestNumber",
               r.requestdate AS "Requestdate", r.referencenumber AS "Referencenumber",
               r.prlrequesttypeid AS "PrlRequestTypeID", y.description AS "RequestTypeDesc",
               r.schoolyearid AS "SchoolyearID", r.staffid AS "StaffID", sch_prl_staffname(r.staffid) AS "Staffname",
               r.headid AS "HeadID", h.headname AS "Headname", c.headcategoryid AS "HeadCategoryID",
               c.headcategory AS "HeadCategory", r.usertemplatedetailid AS "UsertemplatedetailID",
               r.status AS "Status", r.fromdate AS "Fromdate", r.todate AS "Todate",
               r.requestedamount AS "Requestedamount", r.infavorof AS "Infavorof", r.cancel AS "Cancel",
               r.remark AS "Remark", r.senttoauth AS "SentToAuth", r.approvedate AS "ApproveDate",
               r.approvedamount AS "Approvedamount", paid.amount AS "Paidamount",
               r.approvedamount - paid.amount AS "Balanceamount", r.tagfield1 AS "Tagfield1",
               r.tagfield2 AS "Tagfield2", r.tagfield3 AS "Tagfield3", r.tagfield4 AS "Tagfield4",
               r.tagfield5 AS "Tagfield5", r.tagfield6 AS "Tagfield6", r.tagfield7 AS "Tagfield7",
               r.tagfield8 AS "Tagfield8", r.tagfield9 AS "Tagfield9"
        FROM prl_staffrequest r
        JOIN prl_requesttype y ON y.prlrequesttypeid = r.prlrequesttypeid
        JOIN prl_head h ON h.headid = r.headid
        JOIN prl_headcategory c ON c.headcategoryid = h.headcategoryid
        CROSS JOIN LATERAL (SELECT coalesce(sum(q.amount), 0) AS amount FROM prl_payrequest q
                            WHERE q.staffrequestid = r.staffrequestid AND NOT q.cancel) paid
        WHERE (coalesce(staffrequestid, 0) = 0 OR r.staffrequestid = staffrequestid)
          AND sch_match(r.staffrequestnumber, staffrequestnumber)
          AND sch_indates(r.requestdate, fromrequestdate, torequestdate)
          AND sch_match(r.referencenumber, referencenumber)
          AND (coalesce(prlrequesttypeid, 0) = 0 OR r.prlrequesttypeid = prlrequesttypeid)
          AND sch_match(y.description, requesttypedesc)
          AND (coalesce(schoolyearid, 0) = 0 OR r.schoolyearid = schoolyearid)
          AND (coalesce(staffid, 0) = 0 OR r.staffid = staffid)
          AND (coalesce(headid, 0) = 0 OR r.headid = headid) AND sch_match(h.headname, headname)
          AND (coalesce(headcategoryid, 0) = 0 OR c.headcategoryid = headcategoryid)
          AND sch_match(c.headcategory, headcategory)
          AND (coalesce(usertemplatedetailid, 0) = 0 OR r.usertemplatedetailid = usertemplatedetailid)
          AND sch_match(r.status, status)
          AND (sch_nodate(fromdate) OR r.fromdate::date >= fromdate::date)
          AND (sch_nodate(todate) OR r.todate::date <= todate::date)
          AND (coalesce(requestedamount, 0) = 0 OR r.requestedamount = requestedamount)
          AND sch_match(r.infavorof, infavorof)
          AND (showallcancel OR r.cancel = cancel)
          AND sch_match(r.remark, remark)
          AND (allsenttoauth OR r.senttoauth = senttoauth)
          AND (sch_nodate(appfromdate) AND sch_nodate(apptodate)
               OR sch_indates(r.approvedate, appfromdate, apptodate))
          AND (coalesce(approvedamount, 0) = 0 OR r.approvedamount = approvedamount)
          AND sch_match(r.tagfield1, tagfield1) AND sch_match(r.tagfield2, tagfield2)
          AND sch_match(r.tagfield3, tagfield3) AND sch_match(r.tagfield4, tagfield4)
          AND sch_match(r.tagfield5, tagfield5) AND sch_match(r.tagfield6, tagfield6)
          AND (coalesce(tagfield7, 0) = 0 OR r.tagfield7 = tagfield7)
          AND (coalesce(tagfield8, 0) = 0 OR r.tagfield8 = tagfield8)
          AND (coalesce(tagfield9, 0) = 0 OR r.tagfield9 = tagfield9)
        ORDER BY r.requestdate, r.staffrequestid) t));
END $$;

-- Requestpayment_Validate: before a request, how many of the staff member's requests for the head (or the
-- template line, or a head of the category) between FromDate and ToDate are still open (not cancelled, not
-- rejected, not paid in full), and, as asked, in how many months of those days that head's salary line is
-- generated (ConsiderGeneratedSal) or saved but not generated (ConsiderNonGeneratedSal); with
-- ConsiderGenerateInterval the days are widened to the whole months.
CREATE FUNCTION usp_sch_prl_requestpayment_validate(staffid bigint, categoryid integer, headid integer,
    usertemplatedetailid bigint, fromdate timestamp, todate timestamp, considergenerateinterval boolean,
    considergeneratedsal boolean, considernongeneratedsal boolean, usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    firstday date := CASE WHEN sch_nodate(fromdate) THEN NULL ELSE fromdate::date END;
    lastday date := CASE WHEN sch_nodate(todate) THEN NULL ELSE todate::date END;
    pending bigint;
    generatedmonths bigint := 0;
    nongeneratedmonths bigint := 0;
BEGIN
    IF considergenerateinterval THEN
        firstday := date_trunc('month', firstday)::date;
        lastday := (date_trunc('month', lastday) + interval '1 month - 1 day')::date;
    END IF;
    SELECT count(*) INTO pending
    FROM prl_staffrequest r JOIN prl_head h ON h.headid = r.headid
    WHERE r.staffid = staffid AND NOT r.cancel AND r.status NOT ILIKE 'reject%'
      AND (coalesce(headid, 0) = 0 OR r.headid = headid)
      AND (coalesce(categoryid, 0) = 0 OR h.headcategoryid = categoryid)
      AND (coalesce(usertemplatedetailid, 0) = 0 OR r.usertemplatedetailid = usertemplatedetailid)
      AND (firstday IS NULL OR coalesce(r.todate, r.requestdate)::date >= firstday)
      AND (lastday IS NULL OR coalesce(r.fromdate, r.requestdate)::date <= lastday)
      AND (r.approvedamount = 0 OR r.approvedamount > (SELECT coalesce(sum(q.amount), 0) FROM prl_payrequest q
                                                       WHERE q.staffrequestid = r.staffrequestid AND NOT q.cancel));
    SELECT count(DISTINCT u.salaryperioddate) FILTER (WHERE u.generated),
           count(DISTINCT u.salaryperioddate) FILTER (WHERE NOT u.generated)
    INTO generatedmonths, nongeneratedmonths
    FROM prl_userpayslip u JOIN prl_head h ON h.headid = u.headid
    WHERE u.staffid = staffid
      AND (coalesce(headid, 0) = 0 OR u.headid = headid)
      AND (coalesce(categoryid, 0) = 0 OR h.headcategoryid = categoryid)
      AND (coalesce(usertemplatedetailid, 0) = 0 OR u.usertemplatedetailid = usertemplatedetailid)
      AND (firstday IS NULL OR u.salaryperioddate >= date_trunc('month', firstday))
      AND (lastday IS NULL OR u.salaryperioddate <= lastday);
    RETURN sch_xml('Result', 'Validate', json_build_array(json_build_object(
        'StaffID', staffid, 'PendingRequests', pending,
        'GeneratedSalary', CASE WHEN considergeneratedsal THEN generatedmonths ELSE 0 END,
        'NonGeneratedSalary', CASE WHEN considernongeneratedsal THEN nongeneratedmonths ELSE 0 END,
        'Valid', pending = 0 AND (NOT considergeneratedsal OR generatedmonths = 0)
                 AND (NOT considernongeneratedsal OR nongeneratedmonths = 0))));
END $$;

-- Payments of requests ------------------------------------------------------------------------------------------

-- InsertUpdatePayrequest: the payment of a request (PayrequestID 0: the number PR<year>/<n> is given).
CREATE FUNCTION usp_sch_prl_payrequest_insert(payrequestid integer, paydate timestamp, staffid bigint,
    referencenumber text, staffrequestid integer, schoolyearid integer, amount numeric, instrumenttypeid tinyint,
    instrumentnumber text, instrumentdate timestamp, instrumentclearancedate timestamp, bankname text,
    cancel boolean, draccountid integer, craccountid integer, postedtotally boolean, noofchequebounce tinyint,
    remark text, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text, costclass text,
    oh_costcenter text, costcentercategory text, createdby integer)
RETURNS TABLE ("PayrequestID" bigint, payrequestnumber text) LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF coalesce(payrequestid, 0) = 0 THEN
        LOCK TABLE prl_payrequest IN SHARE ROW EXCLUSIVE MODE;
        RETURN QUERY INSERT INTO prl_payrequest AS q (payrequestnumber, paydate, staffid, referencenumber,
            staffrequestid, schoolyearid, amount, instrumenttypeid, instrumentnumber, instrumentdate,
            instrumentclearancedate, bankname, cancel, draccountid, craccountid, postedtotally, noofchequebounce,
            remark, tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, costclass, oh_costcenter,
            costcentercategory, createdby)
        VALUES (sch_prl_next_number('PR', ARRAY(SELECT x.payrequestnumber FROM prl_payrequest x), paydate),
            coalesce(nullif(paydate, '1900-01-01'), localtimestamp),
            coalesce(nullif(staffid, 0), (SELECT r.staffid FROM prl_staffrequest r WHERE r.staffrequestid = staffrequestid)),
            referencenumber, staffrequestid, nullif(schoolyearid, 0), coalesce(amount, 0),
            coalesce(instrumenttypeid, 1), instrumentnumber, nullif(instrumentdate, '1900-01-01'),
            nullif(instrumentclearancedate, '1900-01-01'), bankname, cancel, coalesce(draccountid, 0),
            coalesce(craccountid, 0), postedtotally, coalesce(noofchequebounce, 0), remark, tagfield1, tagfield2,
            tagfield3, tagfield4, tagfield5, costclass, oh_costcenter, costcentercategory, createdby)
        RETURNING q.payrequestid::bigint, q.payrequestnumber::text;
    ELSE
        RETURN QUERY UPDATE prl_payrequest AS q SET paydate = coalesce(nullif(paydate, '1900-01-01'), q.paydate),
            staffid = coalesce(nullif(staffid, 0), q.staffid), referencenumber = referencenumber,
            staffrequestid = staffrequestid, schoolyearid = nullif(schoolyearid, 0), amount = coalesce(amount, 0),
            instrumenttypeid = coalesce(instrumenttypeid, 1), instrumentnumber = instrumentnumber,
            instrumentdate = nullif(instrumentdate, '1900-01-01'),
            instrumentclearancedate = nullif(instrumentclearancedate, '1900-01-01'), bankname = bankname,
            cancel = cancel, draccountid = coalesce(draccountid, 0), craccountid = coalesce(craccountid, 0),
            postedtotally = postedtotally, noofchequebounce = coalesce(noofchequebounce, 0), remark = remark,
            tagfield1 = tagfield1, tagfield2 = tagfield2, tagfield3 = tagfield3, tagfield4 = tagfield4,
            tagfield5 = tagfield5, costclass = costclass, oh_costcenter = oh_costcenter,
            costcentercategory = costcentercategory, modifyby = createdby, modifydate = localtimestamp
        WHERE q.payrequestid = payrequestid
        RETURNING q.payrequestid::bigint, q.payrequestnumber::text;
    END IF;
END $$;

-- GetPrlpayrequest: the payments with their request, the staff member and the head.
CREATE FUNCTION usp_sch_prl_payrequest_select(payrequestid bigint, payrequestnumber text, frompaydate timestamp,
    topaydate timestamp, referencenumber text, prlrequesttypeid tinyint, requesttypedesc text,
    staffrequestid integer, staffrequestnumber text, staffid bigint, headid integer, headname text,
    headcategoryid integer, headcategory text, usertemplatedetailid bigint, schoolyearid integer,
    approvedamount numeric, instrumenttypeid integer, instrumentnumber text, frominstrumentdate timestamp,
    toinstrumentdate timestamp, frominsclearancedate timestamp, toinsclearancedate timestamp, bankname text,
    cancel boolean, showallcancel boolean, draccountid integer, craccountid integer, postedtotally boolean,
    allpostedtotally boolean, noofchequebounce integer, remark text, tagfield1 text, tagfield2 text,
    tagfield3 text, tagfield4 text, tagfield5 text, requestedamount numeric, infavorof text, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('XML', 'PrlPayrequest', (SELECT json_agg(t) FROM (
        SELECT q.payrequestid AS "PayrequestID", q.payrequestnumber AS "Payrequestnumber", q.paydate AS "Paydate",
               q.staffid AS "StaffID", sch_prl_staffname(q.staffid) AS "Staffname",
               q.referencenumber AS "Referencenumber", q.staffrequestid AS "StaffRequestID",
               r.staffrequestnumber AS "StaffRequestNumber", r.prlrequesttypeid AS "PrlRequestTypeID",
               y.description AS "RequestTypeDesc", r.headid AS "HeadID", h.headname AS "Headname",
               c.headcategoryid AS "HeadCategoryID", c.headcategory AS "HeadCategory",
               r.usertemplatedetailid AS "UsertemplatedetailID", q.schoolyearid AS "SchoolyearID",
               r.requestedamount AS "Requestedamount", r.approvedamount AS "Approvedamount",
               r.infavorof AS "Infavorof", q.amount AS "Amount", q.instrumenttypeid AS "InstrumenttypeID",
               q.instrumentnumber AS "Instrumentnumber", q.instrumentdate AS "Instrumentdate",
               q.instrumentclearancedate AS "Instrumentclearancedate", q.bankname AS "Bankname",
               q.cancel AS "Cancel", q.draccountid AS "DrAccountID", q.craccountid AS "CrAccountID",
               q.postedtotally AS "Postedtotally", q.noofchequebounce AS "NoofChequebounce", q.remark AS "Remark",
               q.tagfield1 AS "Tagfield1", q.tagfield2 AS "Tagfield2", q.tagfield3 AS "Tagfield3",
               q.tagfield4 AS "Tagfield4", q.tagfield5 AS "Tagfield5", q.costclass AS "Costclass",
               q.oh_costcenter AS "OH_CostCenter", q.costcentercategory AS "CostCenterCategory"
        FROM prl_payrequest q
        JOIN prl_staffrequest r ON r.staffrequestid = q.staffrequestid
        JOIN prl_requesttype y ON y.prlrequesttypeid = r.prlrequesttypeid
        JOIN prl_head h ON h.headid = r.headid
        JOIN prl_headcategory c ON c.headcategoryid = h.headcategoryid
        WHERE (coalesce(payrequestid, 0) = 0 OR q.payrequestid = payrequestid)
          AND sch_match(q.payrequestnumber, payrequestnumber)
          AND sch_indates(q.paydate, frompaydate, topaydate)
          AND sch_match(q.referencenumber, referencenumber)
          AND (coalesce(prlrequesttypeid, 0) = 0 OR r.prlrequesttypeid = prlrequesttypeid)
          AND sch_match(y.description, requesttypedesc)
          AND (coalesce(staffrequestid, 0) = 0 OR q.staffrequestid = staffrequestid)
          AND sch_match(r.staffrequestnumber, staffrequestnumber)
          AND (coalesce(staffid, 0) = 0 OR q.staffid = staffid)
          AND (coalesce(headid, 0) = 0 OR r.headid = headid) AND sch_match(h.headname, headname)
          AND (coalesce(headcategoryid, 0) = 0 OR c.headcategoryid = headcategoryid)
          AND sch_match(c.headcategory, headcategory)
          AND (coalesce(usertemplatedetailid, 0) = 0 OR r.usertemplatedetailid = usertemplatedetailid)
          AND (coalesce(schoolyearid, 0) = 0 OR q.schoolyearid = schoolyearid)
          AND (coalesce(approvedamount, 0) = 0 OR r.approvedamount = approvedamount)
          AND (coalesce(instrumenttypeid, 0) = 0 OR q.instrumenttypeid = instrumenttypeid)
          AND sch_match(q.instrumentnumber, instrumentnumber)
          AND (sch_nodate(frominstrumentdate) AND sch_nodate(toinstrumentdate)
               OR sch_indates(q.instrumentdate, frominstrumentdate, toinstrumentdate))
          AND (sch_nodate(frominsclearancedate) AND sch_nodate(toinsclearancedate)
               OR sch_indates(q.instrumentclearancedate, frominsclearancedate, toinsclearancedate))
          AND sch_match(q.bankname, bankname)
          AND (showallcancel OR q.cancel = cancel)
          AND (coalesce(draccountid, 0) = 0 OR q.draccountid = draccountid)
          AND (coalesce(craccountid, 0) = 0 OR q.craccountid = craccountid)
          AND (allpostedtotally OR q.postedtotally = postedtotally)
          AND (coalesce(noofchequebounce, 0) = 0 OR q.noofchequebounce = noofchequebounce)
          AND sch_match(q.remark, remark)
          AND sch_match(q.tagfield1, tagfield1) AND sch_match(q.tagfield2, tagfield2)
          AND sch_match(q.tagfield3, tagfield3) AND sch_match(q.tagfield4, tagfield4)
          AND sch_match(q.tagfield5, tagfield5)
          AND (coalesce(requestedamount, 0) = 0 OR r.requestedamount = requestedamount)
          AND sch_match(r.infavorof, infavorof)
        ORDER BY q.paydate, q.payrequestid) t));
END $$;

-- Staff receipts --------------------------------------------------------------------------------------------------

-- A line of a staff receipt: what is paid back against a head (or a template line) of the staff member.
CREATE FUNCTION usp_sch_prl_staffreceiptdetail_insert(staffreceiptdetailid integer, feereceiptid integer,
    usertemplatedetailid bigint, headid integer, headname text, amounttopay numeric, amount numeric,
    interesttopay numeric, interestamount numeric, salaryperioddate timestamp, remark text, entrytype text,
    isactive boolean, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text,
    tagfield6 text, tagfield7 text, tagfield8 text, sequenceno integer, createdby integer,
    referenceusertemplatedetailid bigint)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF coalesce(staffreceiptdetailid, 0) = 0 THEN
        RETURN QUERY INSERT INTO prl_staffreceiptdetail AS d (feereceiptid, usertemplatedetailid,
            referenceusertemplatedetailid, headid, headname, amounttopay, amount, interesttopay, interestamount,
            salaryperioddate, remark, entrytype, isactive, tagfield1, tagfield2, tagfield3, tagfield4, tagfield5,
            tagfield6, tagfield7, tagfield8, sequenceno, createdby)
        VALUES (feereceiptid, coalesce(usertemplatedetailid, 0), coalesce(referenceusertemplatedetailid, 0), headid,
            coalesce(nullif(headname, ''), (SELECT h.headname FROM prl_head h WHERE h.headid = headid)),
            coalesce(amounttopay, 0), coalesce(amount, 0), coalesce(interesttopay, 0), coalesce(interestamount, 0),
            nullif(salaryperioddate, '1900-01-01'), remark, entrytype, isactive, tagfield1, tagfield2, tagfield3,
            tagfield4, tagfield5, tagfield6, tagfield7, tagfield8, coalesce(sequenceno, 0), createdby)
        RETURNING d.staffreceiptdetailid;
    ELSE
        RETURN QUERY UPDATE prl_staffreceiptdetail AS d SET feereceiptid = feereceiptid,
            usertemplatedetailid = coalesce(usertemplatedetailid, 0),
            referenceusertemplatedetailid = coalesce(referenceusertemplatedetailid, 0), headid = headid,
            headname = coalesce(nullif(headname, ''), d.headname), amounttopay = coalesce(amounttopay, 0),
            amount = coalesce(amount, 0), interesttopay = coalesce(interesttopay, 0),
            interestamount = coalesce(interestamount, 0), salaryperioddate = nullif(salaryperioddate, '1900-01-01'),
            remark = remark, entrytype = entrytype, isactive = isactive, tagfield1 = tagfield1,
            tagfield2 = tagfield2, tagfield3 = tagfield3, tagfield4 = tagfield4, tagfield5 = tagfield5,
            tagfield6 = tagfield6, tagfield7 = tagfield7, tagfield8 = tagfield8,
            sequenceno = coalesce(sequenceno, 0), modifyby = createdby, modifydate = localtimestamp
        WHERE d.staffreceiptdetailid = staffreceiptdetailid RETURNING d.staffreceiptdetailid;
    END IF;
END $$;

-- GetPrlStaffReceiptDetail: InsertMode gives what a staff member has to pay back, head by head: what was paid
-- out on their requests up to Asondate less what their receipts have paid back (ShowOnlyBalanceHeadComponent:
-- only what is still due; ShowOnlyAdvanceHeadComponent: only advances); else the lines of the receipt
-- FeereceiptID (or of the staff member's receipts), cancelled receipts only with Cancelledentry unless Showall.
CREATE FUNCTION usp_sch_prl_staffreceiptdetail_select(insertmode boolean, schoolyearid integer,
    receipttypeid tinyint, headcategoryid integer, staffid bigint, feereceiptid integer, remark text,
    headid integer, asondate timestamp, calculationdate timestamp, cancelledentry boolean, showall boolean,
    showonlybalanceheadcomponent boolean, showonlyadvanceheadcomponent boolean, usertype text, search1 text,
    search2 text, search3 text, search4 text, search5 text, userid bigint)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF insertmode THEN
        RETURN sch_xml('Staffreceiptdetails', 'Staffreceiptdetail', (SELECT json_agg(t) FROM (
            SELECT 0 AS "StaffreceiptdetailID", d.staffid AS "StaffID", d.headid AS "HeadID", h.headname AS "Headname",
                   c.headcategoryid AS "HeadCategoryID", c.headcategory AS "HeadCategory",
                   d.usertemplatedetailid AS "UsertemplatedetailID",
                   d.usertemplatedetailid AS "ReferenceUsertemplatedetailID", d.paid AS "Paidamount",
                   coalesce(b.amount, 0) AS "Receivedamount", d.paid - coalesce(b.amount, 0) AS "Amounttopay",
                   0 AS "Amount", d.advance AS "Advance"
            FROM (SELECT q.staffid, r.headid, r.usertemplatedetailid, sum(q.amount) AS paid,
                         bool_or(y.description ILIKE 'advance%') AS advance
                  FROM prl_payrequest q
                  JOIN prl_staffrequest r ON r.staffrequestid = q.staffrequestid
                  JOIN prl_requesttype y ON y.prlrequesttypeid = r.prlrequesttypeid
                  WHERE NOT q.cancel AND q.staffid = staffid
                    AND (sch_nodate(asondate) OR q.paydate::date <= asondate::date)
                  GROUP BY q.staffid, r.headid, r.usertemplatedetailid) d
            JOIN prl_head h ON h.headid = d.headid
            JOIN prl_headcategory c ON c.headcategoryid = h.headcategoryid
            LEFT JOIN LATERAL (
                SELECT sum(x.amount) AS amount FROM prl_staffreceiptdetail x
                JOIN feereceipt f ON f.feereceiptid = x.feereceiptid AND NOT f.cancelledentry
                WHERE f.admissionid = d.staffid AND x.headid = d.headid AND x.isactive
                  AND (x.referenceusertemplatedetailid = d.usertemplatedetailid OR x.usertemplatedetailid = d.usertemplatedetailid)) b ON true
            WHERE (coalesce(headcategoryid, 0) = 0 OR c.headcategoryid = headcategoryid)
              AND (coalesce(headid, 0) = 0 OR d.headid = headid)
              AND (NOT showonlybalanceheadcomponent OR d.paid - coalesce(b.amount, 0) > 0)
              AND (NOT showonlyadvanceheadcomponent OR d.advance)
            ORDER BY h.headname) t));
    END IF;
    RETURN sch_xml('Staffreceiptdetails', 'Staffreceiptdetail', (SELECT json_agg(t) FROM (
        SELECT x.staffreceiptdetailid AS "StaffreceiptdetailID", x.feereceiptid AS "FeereceiptID",
               f.receiptnumber AS "Receiptnumber", f.receiptdate AS "Receiptdate", f.admissionid AS "StaffID",
               x.usertemplatedetailid AS "UsertemplatedetailID",
               x.referenceusertemplatedetailid AS "ReferenceUsertemplatedetailID", x.headid AS "HeadID",
               x.headname AS "Headname", c.headcategoryid AS "HeadCategoryID", c.headcategory AS "HeadCategory",
               x.amounttopay AS "Amounttopay", x.amount AS "Amount", x.interesttopay AS "Interesttopay",
               x.interestamount AS "Interestamount", x.salaryperioddate AS "SalaryPeriodDate", x.remark AS "Remark",
               x.entrytype AS "Entrytype", x.isactive AS "IsActive", x.sequenceno AS "SequenceNo",
               x.tagfield1 AS "Tagfield1", x.tagfield2 AS "Tagfield2", x.tagfield3 AS "Tagfield3",
               x.tagfield4 AS "Tagfield4", x.tagfield5 AS "Tagfield5", x.tagfield6 AS "Tagfield6",
               x.tagfield7 AS "Tagfield7", x.tagfield8 AS "Tagfield8", f.cancelledentry AS "Cancelledentry"
        FROM prl_staffreceiptdetail x
        JOIN feereceipt f ON f.feereceiptid = x.feereceiptid
        JOIN prl_head h ON h.headid = x.headid
        JOIN prl_headcategory c ON c.headcategoryid = h.headcategoryid
        WHERE (coalesce(feereceiptid, 0) = 0 OR x.feereceiptid = feereceiptid)
          AND (coalesce(staffid, 0) = 0 OR f.admissionid = staffid)
          AND (coalesce(schoolyearid, 0) = 0 OR f.schoolyearid = schoolyearid)
          AND (coalesce(receipttypeid, 0) = 0 OR f.receipttypeid = receipttypeid)
          AND (coalesce(headcategoryid, 0) = 0 OR c.headcategoryid = headcategoryid)
          AND (coalesce(headid, 0) = 0 OR x.headid = headid)
          AND sch_match(x.remark, remark)
          AND (showall OR f.cancelledentry = cancelledentry)
          AND sch_prl_user_sees(userid, f.admissionid)
        ORDER BY f.receiptdate, x.feereceiptid, x.sequenceno, x.staffreceiptdetailid) t));
END $$;

-- GetStaffReceipt: the staff receipts (fee receipts with staff receipt lines) with the staff member and the
-- amount of their lines; InsertMode lists the staff (of the board class, division or admission given) a
-- receipt may be made for instead.
CREATE FUNCTION usp_sch_prl_staffreceipt_select(insertmode boolean, schoolyearboardid integer, boardclassid integer,
    boardclassdivisionid integer, divisionid integer, feereceiptid integer, admissionid bigint, studentid bigint,
    schoolyearid integer, acsubdivisionid integer, accountid integer, typeid tinyint, enrollmentno text,
    applicationno text, receiptnumber text, fromreceiptdate timestamp, toreceiptdate timestamp,
    instrumenttypeid tinyint, instrumentnumber text, frominstrumentdate timestamp, toinstrumentdate timestamp,
    frominstrumentclearancedate timestamp, toinstrumentclearancedate timestamp, bankname text, remark text,
    referencenumber text, adjustedfeereceiptnumber text, postedtotally boolean, shoallpostedtotally boolean,
    cancelledentry boolean, shoallcancelledentry boolean, fromcreatedate timestamp, tocreatedate timestamp,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF insertmode THEN
        RETURN sch_xml('Staffreceipts', 'Staff', (SELECT json_agg(t) FROM (
            SELECT p.staffid AS "AdmissionID", p.studentid AS "StudentID", sch_prl_staffname(p.staffid) AS "Staffname",
                   p.employeenumber AS "EnrollmentNo", p.rolename AS "Role", p.schoolyearid AS "SchoolyearID",
                   p.boardclassid AS "BoardclassID"
            FROM prl_staff p
            LEFT JOIN boardclass bc ON bc.boardclassid = p.boardclassid
            WHERE (coalesce(admissionid, 0) = 0 OR p.staffid = admissionid)
              AND (coalesce(studentid, 0) = 0 OR p.studentid = studentid)
              AND (coalesce(schoolyearid, 0) = 0 OR p.schoolyearid = schoolyearid)
              AND (coalesce(boardclassid, 0) = 0 OR p.boardclassid = boardclassid)
              AND (coalesce(schoolyearboardid, 0) = 0 OR bc.schoolyearboardid = schoolyearboardid)
              AND sch_match(p.employeenumber, enrollmentno)
            ORDER BY 3) t));
    END IF;
    RETURN sch_xml('Staffreceipts', 'Staffreceipt', (SELECT json_agg(t) FROM (
        SELECT f.feereceiptid AS "FeereceiptID", f.receiptnumber AS "Receiptnumber", f.receiptdate AS "Receiptdate",
               f.admissionid AS "AdmissionID", f.studentid AS "StudentID", sch_prl_staffname(f.admissionid) AS "Staffname",
               a.enrollmentno AS "EnrollmentNo", a.applicationno AS "ApplicationNo", f.schoolyearid AS "SchoolyearID",
               f.acsubdivisionid AS "ACsubdivisionID", f.accountid AS "AccountID", f.receipttypeid AS "TypeID",
               f.amountreceived AS "Amountreceived", l.amount AS "Amount", f.instrumenttypeid AS "InstrumenttypeID",
               f.instrumentnumber AS "Instrumentnumber", f.instrumentdate AS "Instrumentdate",
               f.instrumentclearancedate AS "Instrumentclearancedate", f.bankname AS "Bankname", f.remark AS "Remark",
               f.referencenumber AS "Referencenumber", f.postedtotally AS "Postedtotally",
               f.cancelledentry AS "Cancelledentry", f.createdate AS "CreateDate", l.heads AS "Heads"
        FROM feereceipt f
        JOIN LATERAL (SELECT sum(x.amount) AS amount, string_agg(x.headname, ', ' ORDER BY x.sequenceno) AS heads
                      FROM prl_staffreceiptdetail x WHERE x.feereceiptid = f.feereceiptid) l ON l.amount IS NOT NULL
        LEFT JOIN admission a ON a.admissionid = f.admissionid
        LEFT JOIN boardclass bc ON bc.boardclassid = a.boardclassid
        WHERE (coalesce(feereceiptid, 0) = 0 OR f.feereceiptid = feereceiptid)
          AND (coalesce(admissionid, 0) = 0 OR f.admissionid = admissionid)
          AND (coalesce(studentid, 0) = 0 OR f.studentid = studentid)
          AND (coalesce(schoolyearid, 0) = 0 OR f.schoolyearid = schoolyearid)
          AND (coalesce(schoolyearboardid, 0) = 0 OR bc.schoolyearboardid = schoolyearboardid)
          AND (coalesce(boardclassid, 0) = 0 OR a.boardclassid = boardclassid)
          AND (coalesce(acsubdivisionid, 0) = 0 OR f.acsubdivisionid = acsubdivisionid)
          AND (coalesce(accountid, 0) = 0 OR f.accountid = accountid)
          AND (coalesce(typeid, 0) = 0 OR f.receipttypeid = typeid)
          AND sch_match(a.enrollmentno, enrollmentno) AND sch_match(a.applicationno, applicationno)
          AND sch_match(f.receiptnumber, receiptnumber)
          AND sch_indates(f.receiptdate, fromreceiptdate, toreceiptdate)
          AND (coalesce(instrumenttypeid, 0) = 0 OR f.instrumenttypeid = instrumenttypeid)
          AND sch_match(f.instrumentnumber, instrumentnumber)
          AND (sch_nodate(frominstrumentdate) AND sch_nodate(toinstrumentdate)
               OR sch_indates(f.instrumentdate, frominstrumentdate, toinstrumentdate))
          AND (sch_nodate(frominstrumentclearancedate) AND sch_nodate(toinstrumentclearancedate)
               OR sch_indates(f.instrumentclearancedate, frominstrumentclearancedate, toinstrumentclearancedate))
          AND sch_match(f.bankname, bankname) AND sch_match(f.remark, remark)
          AND sch_match(f.referencenumber, referencenumber)
          AND (coalesce(adjustedfeereceiptnumber, '') = '' OR EXISTS (
                SELECT 1 FROM feereceipt j WHERE j.feereceiptid = f.adjustedfeereceiptid
                AND j.receiptnumber ILIKE '%' || adjustedfeereceiptnumber || '%'))
          AND (shoallpostedtotally OR f.postedtotally = postedtotally)
          AND (shoallcancelledentry OR f.cancelledentry = cancelledentry)
          AND sch_indates(f.createdate, fromcreatedate, tocreatedate)
        ORDER BY f.receiptdate, f.feereceiptid) t));
END $$;
