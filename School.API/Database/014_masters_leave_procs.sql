-- Masters: leave applications (a student's application for a leaving or bonafide certificate, or a leave),
-- their types and statuses, and the certificates of DefaultRpt. Conventions as in 011_masters_school_procs.sql.
-- The applicant (ApplicantID) is an admission of the students area; sch_masters_admission_person gives the person.

CREATE FUNCTION usp_sch_leavetype_select(leavetypeid smallint, description text, usertype text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Leavetypes', 'Leavetype', (SELECT json_agg(t) FROM (
        SELECT l.leavetypeid AS "LeaveTypeID", l.description AS "Description"
        FROM leavetype l
        WHERE (coalesce(leavetypeid, 0) = 0 OR l.leavetypeid = leavetypeid)
          AND (coalesce(description, '') = '' OR l.description ILIKE '%' || description || '%')
        ORDER BY l.leavetypeid) t));
END $$;

CREATE FUNCTION usp_sch_leavestatus_select(leavestatusid smallint, description text, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Leavestatuses', 'Leavestatus', (SELECT json_agg(t) FROM (
        SELECT l.leavestatusid AS "LeavestatusID", l.description AS "Description"
        FROM leavestatus l
        WHERE (coalesce(leavestatusid, 0) = 0 OR l.leavestatusid = leavestatusid)
          AND (coalesce(description, '') = '' OR l.description ILIKE '%' || description || '%')
        ORDER BY l.leavestatusid) t));
END $$;

-- The application number is the school year's running number of type 'Leaveapplication' where one is set
-- up (Prefix || next number), else 'LA' and the new key. The new key is the first value returned; the
-- number comes back in the output parameter @Leaveapplicationno.
CREATE FUNCTION usp_sch_leaveapplication_insert(INOUT leaveapplicationid bigint, OUT leaveapplicationno varchar,
    applicantid bigint, roleuserid bigint, leavetypeid smallint, leavestatusid smallint, applicationdate timestamp,
    fromdate timestamp, todate timestamp, progress text, conduct text, reason text, remarks text,
    createdby integer, modifyby integer, schoolyearid integer, boardid integer, classid integer,
    divisionid integer, tag1 text, tag2 text, tag3 text, tag4 text, tag5 integer, tag6 integer, tag7 integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    UPDATE autonumber AS n SET lastid = n.lastid + 1, modifydate = now()
    WHERE n.schoolyearid = schoolyearid AND n.autonumberttype = 'Leaveapplication'
    RETURNING coalesce(n.prefix, '') || n.lastid INTO leaveapplicationno;
    leaveapplicationid := nextval(pg_get_serial_sequence('leaveapplication', 'leaveapplicationid'));
    INSERT INTO leaveapplication AS l (leaveapplicationid, leaveapplicationno, applicantid, roleuserid,
        leavetypeid, leavestatusid, applicationdate, fromdate, todate, progress, conduct, reason, remarks,
        schoolyearid, boardid, classid, divisionid, tag1, tag2, tag3, tag4, tag5, tag6, tag7, createdby)
    VALUES (leaveapplicationid, coalesce(leaveapplicationno, 'LA' || leaveapplicationid), applicantid,
        nullif(roleuserid, 0), leavetypeid, leavestatusid, applicationdate, fromdate, todate, progress, conduct,
        reason, remarks, nullif(schoolyearid, 0), boardid, classid, divisionid, tag1, tag2, tag3, tag4, tag5,
        tag6, tag7, createdby)
    RETURNING l.leaveapplicationno INTO leaveapplicationno;
END $$;

CREATE FUNCTION usp_sch_leaveapplication_update(leaveapplicationid bigint, leaveapplicationno text,
    applicantid bigint, roleuserid bigint, leavetypeid smallint, leavestatusid smallint, applicationdate timestamp,
    fromdate timestamp, todate timestamp, progress text, conduct text, reason text, remarks text,
    modifyby integer, boardid integer, classid integer, divisionid integer, tag1 text, tag2 text, tag3 text,
    tag4 text, tag5 integer, tag6 integer, tag7 integer)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE leaveapplication AS l SET applicantid = applicantid, roleuserid = nullif(roleuserid, 0),
        leavetypeid = leavetypeid, leavestatusid = leavestatusid, applicationdate = applicationdate,
        fromdate = fromdate, todate = todate, progress = progress, conduct = conduct, reason = reason,
        remarks = remarks, boardid = boardid, classid = classid, divisionid = divisionid, tag1 = tag1, tag2 = tag2,
        tag3 = tag3, tag4 = tag4, tag5 = tag5, tag6 = tag6, tag7 = tag7, modifyby = modifyby, modifydate = now()
    WHERE l.leaveapplicationid = leaveapplicationid RETURNING l.leaveapplicationid;
END $$;

CREATE FUNCTION usp_sch_leaveapplication_delete(leaveapplicationid integer)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM leaveapplication AS l WHERE l.leaveapplicationid = leaveapplicationid
    RETURNING l.leaveapplicationid;
END $$;

-- A leave application with its applicant, as the select and the certificates read it.
CREATE TYPE sch_leaveapplication_row AS ("LeaveapplicationID" bigint, "Leaveapplicationno" varchar, "ApplicantID" bigint,
    "RoleuserID" bigint, "LeaveTypeID" smallint, "Leavetype" varchar, "LeavestatusID" smallint,
    "Leavestatus" varchar, "Applicationdate" timestamp, "Fromdate" timestamp, "Todate" timestamp,
    "Progress" text, "Conduct" text, "Reason" text, "Remarks" text, "SchoolyearID" integer, "BoardID" integer,
    "ClassID" integer, "DivisionID" integer, "Tag1" varchar, "Tag2" varchar, "Tag3" varchar, "Tag4" varchar,
    "Tag5" integer, "Tag6" integer, "Tag7" integer, "EnrollmentNo" varchar, "GRnumber" varchar,
    "Firstname" varchar, "Middlename" varchar, "Lastname" varchar, "Fathername" varchar, "Mothername" varchar,
    "Gender" varchar, "Birthdate" timestamp, "Birthplace" varchar, "Nationality" varchar, "Religion" varchar,
    "Caste" varchar, "Admissiondate" timestamp, "Deenrolled" boolean, "Deenrolldate" timestamp,
    "Boardname" varchar, "Classname" varchar, "Divisionname" varchar);

-- The applications matching the filters (each at its "no filter" value: 0, '', 1900-01-01) with the
-- applicant. Applicationdate..Applicationtodate bound the application date, Fromdate / Todate the leave.
-- Deenrolled ('True'/'False') keeps applicants de-enrolled or not, unless ShowallDeenrolled is 'True'.
CREATE FUNCTION sch_leaveapplication_rows(leaveapplicationid bigint, leaveapplicationno text, applicantid bigint,
    roleuserid bigint, leavetypeid smallint, leavestatusid smallint, applicationdate timestamp,
    applicationtodate timestamp, fromdate timestamp, todate timestamp, progress text, conduct text, reason text,
    remarks text, deenrolled text, showalldeenrolled text, boardid integer, classid integer, divisionid integer,
    tag1 text, tag2 text, tag3 text, tag4 text, tag5 integer, tag6 integer, tag7 integer)
RETURNS SETOF sch_leaveapplication_row
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT l.leaveapplicationid, l.leaveapplicationno, l.applicantid, l.roleuserid, l.leavetypeid, lt.description,
           l.leavestatusid, ls.description, l.applicationdate, l.fromdate, l.todate, l.progress, l.conduct,
           l.reason, l.remarks, l.schoolyearid, l.boardid, l.classid, l.divisionid, l.tag1, l.tag2, l.tag3, l.tag4,
           l.tag5, l.tag6, l.tag7, p.enrollmentno, p.grnumber, p.firstname, p.middlename, p.lastname, p.fathername,
           p.mothername, p.gender, p.birthdate, p.birthplace, p.nationality, p.religion, p.caste, p.admissiondate,
           p.deenrolled, p.deenrolldate, coalesce(p.boardname, b.boardname), coalesce(p.classname, c.classname),
           coalesce(p.divisionname, d.divisionname)
    FROM leaveapplication l
    JOIN leavetype lt ON lt.leavetypeid = l.leavetypeid
    JOIN leavestatus ls ON ls.leavestatusid = l.leavestatusid
    LEFT JOIN board b ON b.boardid = l.boardid
    LEFT JOIN class c ON c.classid = l.classid
    LEFT JOIN division d ON d.divisionid = l.divisionid
    LEFT JOIN LATERAL sch_masters_admission_person(l.applicantid) p ON true
    WHERE (coalesce(leaveapplicationid, 0) = 0 OR l.leaveapplicationid = leaveapplicationid)
      AND (coalesce(leaveapplicationno, '') = '' OR l.leaveapplicationno = leaveapplicationno)
      AND (coalesce(applicantid, 0) = 0 OR l.applicantid = applicantid)
      AND (coalesce(roleuserid, 0) = 0 OR l.roleuserid = roleuserid)
      AND (coalesce(leavetypeid, 0) = 0 OR l.leavetypeid = leavetypeid)
      AND (coalesce(leavestatusid, 0) = 0 OR l.leavestatusid = leavestatusid)
      AND (coalesce(applicationdate, '1900-01-01') = '1900-01-01' OR l.applicationdate >= applicationdate)
      AND (coalesce(applicationtodate, '1900-01-01') = '1900-01-01' OR l.applicationdate < applicationtodate + interval '1 day')
      AND (coalesce(fromdate, '1900-01-01') = '1900-01-01' OR l.fromdate >= fromdate)
      AND (coalesce(todate, '1900-01-01') = '1900-01-01' OR l.todate < todate + interval '1 day')
      AND (coalesce(progress, '') = '' OR l.progress ILIKE '%' || progress || '%')
      AND (coalesce(conduct, '') = '' OR l.conduct ILIKE '%' || conduct || '%')
      AND (coalesce(reason, '') = '' OR l.reason ILIKE '%' || reason || '%')
      AND (coalesce(remarks, '') = '' OR l.remarks ILIKE '%' || remarks || '%')
      AND (lower(coalesce(showalldeenrolled, 'true')) IN ('true', '1')
           OR coalesce(p.deenrolled, false) = (lower(coalesce(deenrolled, '')) IN ('true', '1')))
      AND (coalesce(boardid, 0) = 0 OR l.boardid = boardid)
      AND (coalesce(classid, 0) = 0 OR l.classid = classid)
      AND (coalesce(divisionid, 0) = 0 OR l.divisionid = divisionid)
      AND (coalesce(tag1, '') = '' OR l.tag1 = tag1)
      AND (coalesce(tag2, '') = '' OR l.tag2 = tag2)
      AND (coalesce(tag3, '') = '' OR l.tag3 = tag3)
      AND (coalesce(tag4, '') = '' OR l.tag4 = tag4)
      AND (coalesce(tag5, 0) = 0 OR l.tag5 = tag5)
      AND (coalesce(tag6, 0) = 0 OR l.tag6 = tag6)
      AND (coalesce(tag7, 0) = 0 OR l.tag7 = tag7)
    ORDER BY l.applicationdate, l.leaveapplicationid;
END $$;

-- Selectleaveapplication (the web method turns the two booleans into 'True'/'False').
CREATE FUNCTION usp_sch_leaveapplication_select(leaveapplicationid bigint, leaveapplicationno text,
    applicantid bigint, roleuserid bigint, leavetypeid smallint, leavestatusid smallint, applicationdate timestamp,
    applicationtodate timestamp, fromdate timestamp, todate timestamp, progress text, conduct text, reason text,
    remarks text, deenrolled text, showalldeenrolled text, boardid integer, classid integer, divisionid integer,
    tag1 text, tag2 text, tag3 text, tag4 text, tag5 integer, tag6 integer, tag7 integer, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
BEGIN
    RETURN sch_xml('Leaveapplications', 'LeaveapplicationInfo', (SELECT json_agg(t) FROM
        sch_leaveapplication_rows($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, $18,
            $19, $20, $21, $22, $23, $24, $25, $26) t));
END $$;

-- The leaving and bonafide certificates of DefaultRpt (SetLeavingcertificate, SetBonafidecertificate).
CREATE FUNCTION usp_sch_leaveapplication_rpt_select(leaveapplicationid bigint, leaveapplicationno text,
    applicantid bigint, roleuserid bigint, leavetypeid smallint, leavestatusid smallint, applicationdate timestamp,
    applicationtodate timestamp, fromdate timestamp, todate timestamp, progress text, conduct text, reason text,
    remarks text, deenrolled text, showalldeenrolled text, boardid integer, classid integer, divisionid integer,
    tag1 text, tag2 text, tag3 text, tag4 text, tag5 integer, tag6 integer, tag7 integer, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS SETOF sch_leaveapplication_row LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT * FROM sch_leaveapplication_rows($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13,
        $14, $15, $16, $17, $18, $19, $20, $21, $22, $23, $24, $25, $26);
END $$;
