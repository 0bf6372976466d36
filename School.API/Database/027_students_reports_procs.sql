-- Students area: the lists and reports (GetStudentcontactData; DefaultRpt's StudentOSList, LeavingCertificateList,
-- FutureDecisionBasedOnInquiry and InquiryFollowupRpt). Conventions as in 021_students_masters_procs.sql; the
-- reports return their rows as the tables the pages bind.

-- Whether a board and class are among those a Boardclass filter names, "BoardID-ClassID,ClassID#BoardID-#..."
-- (a board with no class after it: all its classes; an empty filter: every class).
CREATE FUNCTION students_boardclass_in(p_filter text, p_boardid integer, p_classid integer)
RETURNS boolean LANGUAGE sql IMMUTABLE AS $$
    SELECT coalesce(trim(p_filter), '') = '' OR EXISTS (
        SELECT 1 FROM unnest(string_to_array(p_filter, '#')) g
        WHERE trim(split_part(g, '-', 1)) ~ '^[0-9]{1,9}$' AND trim(split_part(g, '-', 1))::integer = p_boardid
          AND (cardinality(students_id_list(split_part(g, '-', 2))) = 0
               OR p_classid = ANY (students_id_list(split_part(g, '-', 2)))));
$$;

-- Whether an id is in a comma list of ids (an empty list: every id).
CREATE FUNCTION students_id_in(p_list text, p_id integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$
    SELECT cardinality(students_id_list(p_list)) = 0 OR p_id = ANY (students_id_list(p_list));
$$;

-- A student's fees of a school year falling due by a date (collection schedules started by then) and what
-- was received against them by that date (the fees area's studentfeeinfo and receipts).
CREATE FUNCTION students_fees(p_admissionid bigint, p_asondate timestamp)
RETURNS TABLE (feetypeid smallint, amounttopay numeric, amountreceived numeric)
LANGUAGE plpgsql STABLE AS $$
BEGIN
    -- plpgsql: the fee tables come later in the load order (030_fees_tables.sql).
    RETURN QUERY
    SELECT f.feetypeid, sum(f.amounttopay + f.fineamount),
           sum((SELECT coalesce(sum(rd.feeamount + rd.fineamount), 0) FROM feereceiptdetail rd
                JOIN feereceipt r ON r.feereceiptid = rd.feereceiptid
                WHERE rd.studentfeeinfoid = f.studentfeeinfoid AND NOT r.cancelledentry
                  AND r.receiptdate::date <= coalesce(students_date(p_asondate), now())::date))
    FROM studentfeeinfo f
    JOIN collectionschedule cs ON cs.collectionscheduleid = f.collectionscheduleid
    WHERE f.admissionid = p_admissionid AND NOT f.cancelledentry
      AND coalesce(cs.schedulestartdate::date, '-infinity') <= coalesce(students_date(p_asondate), now())::date
    GROUP BY f.feetypeid;
END $$;

-- Contact data ---------------------------------------------------------------------------------------------

-- A student's address and contact number of a type.
CREATE FUNCTION students_address(p_studentid bigint, p_type integer) RETURNS text LANGUAGE sql STABLE AS $$
    SELECT concat_ws(', ', nullif(a.address, ''), nullif(a.area, ''), nullif(a.pincode, '')) FROM studentaddress a
    WHERE a.studentid = p_studentid AND a.informationtypeid = p_type;
$$;

CREATE FUNCTION students_contact(p_studentid bigint, p_type integer) RETURNS text LANGUAGE sql STABLE AS $$
    SELECT c.contactnumber FROM studentcontactnumber c WHERE c.studentid = p_studentid AND c.informationtypeid = p_type;
$$;

-- GetStudentcontactData (read by ExecuteXmlReader): the students with the father's, mother's, guardian's and
-- preferred address and mobile number (addresses and numbers of InformationtypeID 1 father, 2 mother,
-- 3 guardian; preferred: the one marked Preferred), each row holding the columns ColumnName lists.
-- Boardclass as students_boardclass_in; Division, Admissionstatus and House are comma lists of ids; Area and
-- Address are looked for in the student's addresses.
CREATE FUNCTION usp_sch_student_contactdata_select(studentid bigint, schoolyearid integer, admissionid bigint,
    admissionschoolyearid integer, firstname text, lastname text, fathername text, mothername text,
    guardiansfullname text, frombirthdate timestamp, tobirthdate timestamp, nationalityid tinyint, religionid tinyint,
    caste text, subcaste text, homelanguage text, studenttypeid smallint, inquiryno text, gender text,
    showall_gender boolean, referencenumber text, grnumber text, enrollmentno text, oldenrollmentno text,
    applicationno text, fromapplicationdate timestamp, toapplicationdate timestamp, fromadmissiondate timestamp,
    toadmissiondate timestamp, fromjoiningdate timestamp, tojoiningdate timestamp, fromdeenrolldate timestamp,
    todeenrolldate timestamp, boardid integer, classid integer, shownewadmission boolean,
    showall_newadmission boolean, oldgrnumber text, bloodgroup text, userid bigint, boardclass text, division text,
    admissionstatus text, house text, columns text, columnname text, orderbycolumnname text,
    sortbycolumnname text, groupbycolumnname text, area text, address text, usertype text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE cols text[] := array_remove(array(SELECT trim(x) FROM unnest(string_to_array(coalesce(columnname, ''), ',')) x), '');
BEGIN
    RETURN sch_xml('Students', 'Student', (SELECT json_agg(r ORDER BY o) FROM (
        SELECT (SELECT json_object_agg(j.key, j.value) FROM json_each(row_to_json(t)) j
                WHERE cardinality(cols) = 0 OR j.key = ANY (cols)) AS r,
               row_number() OVER (ORDER BY t."Grade", t."Divisionname", t."Name") AS o
        FROM (
            SELECT v.studentid AS "StudentID", v.admissionid AS "AdmissionID", v.boardname AS "Boardname",
                   v.classname AS "Classname", v.divisionname AS "Divisionname",
                   v.schoolyearboardid AS "SchoolyearboardID", v.boardclassid AS "BoardclassID",
                   v.divisionid AS "DivisionID", v.gender AS "Gender", v.religion AS "Religion", v.caste AS "Caste",
                   v.admissionstatusid AS "AdmissionstatusID", v.admissionstatus AS "Admissionstatus",
                   v.firstname AS "Firstname", v.lastname AS "Lastname", v.fathername AS "Fathername",
                   v.enrollmentno AS "EnrollmentNo", v.housename AS "House",
                   students_address(v.studentid, 1) AS "FatherAddress", students_contact(v.studentid, 1) AS "FatherMobile",
                   students_address(v.studentid, 2) AS "MotherAddress", students_contact(v.studentid, 2) AS "MotherMobile",
                   students_address(v.studentid, 3) AS "GuardianAddress", students_contact(v.studentid, 3) AS "GuardianMobile",
                   trim(coalesce(v.firstname, '') || ' ' || coalesce(v.lastname, '')) AS "Name",
                   v.boardname || ' ' || v.classname AS "Grade", v.admissiondate AS "Admissiondate",
                   (SELECT concat_ws(', ', a.address, a.area, a.pincode) FROM studentaddress a
                    WHERE a.studentid = v.studentid ORDER BY a.preferred DESC, a.informationtypeid LIMIT 1) AS "PreferredAddress",
                   (SELECT c.contactnumber FROM studentcontactnumber c
                    WHERE c.studentid = v.studentid ORDER BY c.preferred DESC, c.informationtypeid LIMIT 1) AS "PreferredMobile"
            FROM students_admission v
            WHERE (coalesce(studentid, 0) = 0 OR v.studentid = studentid)
              AND (coalesce(schoolyearid, 0) = 0 OR v.schoolyearid = schoolyearid)
              AND (coalesce(admissionid, 0) = 0 OR v.admissionid = admissionid)
              AND (coalesce(admissionschoolyearid, 0) = 0 OR EXISTS (SELECT 1 FROM admission f
                   WHERE f.studentid = v.studentid AND f.schoolyearid = admissionschoolyearid AND f.newadmission))
              AND (coalesce(firstname, '') = '' OR v.firstname ILIKE '%' || firstname || '%')
              AND (coalesce(lastname, '') = '' OR v.lastname ILIKE '%' || lastname || '%')
              AND (coalesce(fathername, '') = '' OR v.fathername ILIKE '%' || fathername || '%')
              AND (coalesce(mothername, '') = '' OR v.mothername ILIKE '%' || mothername || '%')
              AND (coalesce(guardiansfullname, '') = '' OR v.guardiansfullname ILIKE '%' || guardiansfullname || '%')
              AND (students_date(frombirthdate) IS NULL OR v.birthdate >= frombirthdate)
              AND (students_date(tobirthdate) IS NULL OR v.birthdate < tobirthdate::date + 1)
              AND (coalesce(nationalityid, 0) = 0 OR v.nationalityid = nationalityid)
              AND (coalesce(religionid, 0) = 0 OR v.religionid = religionid)
              AND (coalesce(caste, '') = '' OR v.caste ILIKE '%' || caste || '%')
              AND (coalesce(subcaste, '') = '' OR v.subcaste ILIKE '%' || subcaste || '%')
              AND (coalesce(homelanguage, '') = '' OR v.homelanguage ILIKE '%' || homelanguage || '%')
              AND (coalesce(studenttypeid, 0) = 0 OR v.studenttypeid = studenttypeid)
              AND (coalesce(inquiryno, '') = '' OR v.inquiryno ILIKE '%' || inquiryno || '%')
              AND (coalesce(showall_gender, true) OR coalesce(gender, '') = '' OR v.gender = gender)
              AND (coalesce(referencenumber, '') = '' OR v.referencenumber ILIKE '%' || referencenumber || '%')
              AND (coalesce(grnumber, '') = '' OR v.grnumber ILIKE '%' || grnumber || '%')
              AND (coalesce(enrollmentno, '') = '' OR v.enrollmentno ILIKE '%' || enrollmentno || '%')
              AND (coalesce(oldenrollmentno, '') = '' OR v.oldenrollmentno ILIKE '%' || oldenrollmentno || '%')
              AND (coalesce(applicationno, '') = '' OR v.applicationno ILIKE '%' || applicationno || '%')
              AND (students_date(fromapplicationdate) IS NULL OR v.applicationdate >= fromapplicationdate)
              AND (students_date(toapplicationdate) IS NULL OR v.applicationdate < toapplicationdate::date + 1)
              AND (students_date(fromadmissiondate) IS NULL OR v.admissiondate >= fromadmissiondate)
              AND (students_date(toadmissiondate) IS NULL OR v.admissiondate < toadmissiondate::date + 1)
              AND (students_date(fromjoiningdate) IS NULL OR v.joiningdate >= fromjoiningdate)
              AND (students_date(tojoiningdate) IS NULL OR v.joiningdate < tojoiningdate::date + 1)
              AND (students_date(fromdeenrolldate) IS NULL OR v.deenrolldate >= fromdeenrolldate)
              AND (students_date(todeenrolldate) IS NULL OR v.deenrolldate < todeenrolldate::date + 1)
              AND (coalesce(boardid, 0) = 0 OR v.boardid = boardid)
              AND (coalesce(classid, 0) = 0 OR v.classid = classid)
              AND (coalesce(showall_newadmission, true) OR NOT coalesce(shownewadmission, false) OR v.newadmission)
              AND (coalesce(oldgrnumber, '') = '' OR v.oldgrnumber ILIKE '%' || oldgrnumber || '%')
              AND (coalesce(bloodgroup, '') = '' OR v.bloodgroup = bloodgroup)
              AND students_boardclass_in(boardclass, v.boardid, v.classid)
              AND students_id_in(division, v.divisionid)
              AND students_id_in(admissionstatus, v.admissionstatusid)
              AND students_id_in(house, v.houseid)
              AND (coalesce(area, '') = '' OR EXISTS (SELECT 1 FROM studentaddress a
                   WHERE a.studentid = v.studentid AND a.area ILIKE '%' || area || '%'))
              AND (coalesce(address, '') = '' OR EXISTS (SELECT 1 FROM studentaddress a
                   WHERE a.studentid = v.studentid AND a.address ILIKE '%' || address || '%'))
        ) t) s));
END $$;

-- Reports of DefaultRpt --------------------------------------------------------------------------------------

-- StudentOSList ("tblStudentos"): each student's fees of the school year falling due by the date (1900-01-01:
-- today), by fee type, with what was received by then, where something is still to pay.
CREATE FUNCTION usp_sch_student_os_rpt_list(schoolyearid integer, schoolyearboardid integer, boardclassid integer,
    asondate timestamp, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS TABLE ("AdmissionID" bigint, "StudentID" bigint, "EnrollmentNo" varchar, "StudentName" text,
    "Boardname" varchar, "Classname" varchar, "Divisionname" varchar, "Rollnumber" smallint, "FeetypeID" smallint,
    "Feetype" varchar, "AmountToPay" numeric, "AmountReceived" numeric, "Outstanding" numeric, "Asondate" timestamp)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT v.admissionid, v.studentid, v.enrollmentno, trim(coalesce(v.firstname, '') || ' ' || coalesce(v.lastname, '')),
           v.boardname, v.classname, v.divisionname, v.rollnumber, f.feetypeid, ft.name, f.amounttopay,
           f.amountreceived, f.amounttopay - f.amountreceived, coalesce(students_date(asondate), now()::date)::timestamp
    FROM students_admission v
    CROSS JOIN LATERAL students_fees(v.admissionid, asondate) f
    JOIN feetype ft ON ft.feetypeid = f.feetypeid
    WHERE NOT v.iscanceled
      AND (coalesce(schoolyearid, 0) = 0 OR v.schoolyearid = schoolyearid)
      AND (coalesce(schoolyearboardid, 0) = 0 OR v.schoolyearboardid = schoolyearboardid)
      AND (coalesce(boardclassid, 0) = 0 OR v.boardclassid = boardclassid)
      AND f.amounttopay - f.amountreceived > 0
    ORDER BY v.boardname, v.classname, v.divisionname, v.rollnumber, v.firstname, ft.name;
END $$;

-- LeavingCertificateList ("tblleaveappication"): the leave applications (the masters' leaveapplication rows,
-- sch_leaveapplication_rows) of students with the student's details. ShowPendingDeenrolled keeps the
-- applicants not de-enrolled yet and ShowDeenrolled those de-enrolled (both or neither: all); with
-- ConsiderDeenrolldate a de-enrolment counts only up to AsonDate. Boardclass as students_boardclass_in;
-- Division and Admissionstatus are comma lists of ids.
CREATE FUNCTION usp_sch_leavingcertificate_rpt_select(leaveapplicationid bigint, leaveapplicationno text,
    applicantid bigint, roleuserid bigint, leavetypeid smallint, leavestatusid smallint, fromapplicationdate timestamp,
    toapplicationdate timestamp, progress text, conduct text, reason text, remarks text,
    showpendingdeenrolled boolean, showdeenrolled boolean, considerdeenrolldate boolean, asondate timestamp,
    userid bigint, boardclass text, division text, admissionstatus text, usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS TABLE ("LeaveapplicationID" bigint, "Leaveapplicationno" varchar, "ApplicantID" bigint,
    "LeaveTypeID" smallint, "LeaveType" varchar, "LeavestatusID" smallint, "Leavestatus" varchar,
    "Applicationdate" timestamp, "Progress" text, "Conduct" text, "Reason" text, "Remarks" text,
    "StudentID" bigint, "EnrollmentNo" varchar, "GRnumber" varchar, "Firstname" varchar, "Lastname" varchar,
    "Fathername" varchar, "Mothername" varchar, "Gender" varchar, "Birthdate" timestamp, "Birthplace" varchar,
    "Nationality" varchar, "Religion" varchar, "Caste" varchar, "Admissiondate" timestamp,
    "Joiningdate" timestamp, "Boardname" varchar, "Classname" varchar, "Divisionname" varchar,
    "Admissionstatus" varchar, "Deenrolled" boolean, "Deenrolldate" timestamp, "Deenrollremark" varchar)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT l.leaveapplicationid, l.leaveapplicationno, l.applicantid, l.leavetypeid, lt.description, l.leavestatusid,
           ls.description, l.applicationdate, l.progress, l.conduct, l.reason, l.remarks, v.studentid,
           v.enrollmentno, v.grnumber, v.firstname, v.lastname, v.fathername, v.mothername, v.gender, v.birthdate,
           v.birthplace, v.nationality, v.religion, v.caste, v.admissiondate, v.joiningdate, v.boardname, v.classname,
           v.divisionname, v.admissionstatus, x.deenrolled, de.deenrolldate, de.remark
    FROM leaveapplication l
    JOIN leavetype lt ON lt.leavetypeid = l.leavetypeid
    JOIN leavestatus ls ON ls.leavestatusid = l.leavestatusid
    JOIN students_admission v ON v.admissionid = l.applicantid
    LEFT JOIN deenroll de ON de.admissionid = v.admissionid AND NOT de.enrolled
    CROSS JOIN LATERAL (SELECT de.deenrollid IS NOT NULL AND (NOT coalesce(considerdeenrolldate, false)
        OR students_date(asondate) IS NULL OR de.deenrolldate::date <= asondate::date) AS deenrolled) x
    WHERE (coalesce(leaveapplicationid, 0) = 0 OR l.leaveapplicationid = leaveapplicationid)
      AND (coalesce(leaveapplicationno, '') = '' OR l.leaveapplicationno = leaveapplicationno)
      AND (coalesce(applicantid, 0) = 0 OR l.applicantid = applicantid)
      AND (coalesce(roleuserid, 0) = 0 OR l.roleuserid = roleuserid)
      AND (coalesce(leavetypeid, 0) = 0 OR l.leavetypeid = leavetypeid)
      AND (coalesce(leavestatusid, 0) = 0 OR l.leavestatusid = leavestatusid)
      AND (students_date(fromapplicationdate) IS NULL OR l.applicationdate >= fromapplicationdate)
      AND (students_date(toapplicationdate) IS NULL OR l.applicationdate < toapplicationdate::date + 1)
      AND (coalesce(progress, '') = '' OR l.progress ILIKE '%' || progress || '%')
      AND (coalesce(conduct, '') = '' OR l.conduct ILIKE '%' || conduct || '%')
      AND (coalesce(reason, '') = '' OR l.reason ILIKE '%' || reason || '%')
      AND (coalesce(remarks, '') = '' OR l.remarks ILIKE '%' || remarks || '%')
      AND (coalesce(showpendingdeenrolled, false) = coalesce(showdeenrolled, false)
           OR x.deenrolled = coalesce(showdeenrolled, false))
      AND students_boardclass_in(boardclass, v.boardid, v.classid)
      AND students_id_in(division, v.divisionid)
      AND students_id_in(admissionstatus, v.admissionstatusid)
    ORDER BY l.applicationdate, l.leaveapplicationid;
END $$;

-- FutureDecisionBasedOnInquiry ("tblFutureInquiryBoardGrade"): for each board and class of the Boardclass
-- filter (students_boardclass_in), in the active school years, the inquiries for it (ForYear: inquiries for that
-- academic year; inquiry dates), the applications, admissions, joinings and de-enrolments in the date ranges,
-- its present strength and, with ShowForNextYear, the strength coming up from the class before it (board
-- class sequence, then class). Showall
-- also lists the classes with nothing to count.
CREATE FUNCTION usp_sch_boardclass_futuredecisiononinquiry_rpt(fromapplicationdate timestamp,
    toapplicationdate timestamp, fromadmissiondate timestamp, toadmissiondate timestamp, fromjoiningdate timestamp,
    tojoiningdate timestamp, fromdeenrolldate timestamp, todeenrolldate timestamp, frominquirydate timestamp,
    toinquirydate timestamp, boardclass text, admissionstatus text, userid bigint, showfornextyear boolean,
    showall boolean, foryear text, kidsdatabase text, tag1 text, tag2 text, tag3 text, tag4 text, tag5 text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS TABLE ("BoardID" integer, "Boardname" varchar, "ClassID" integer, "Classname" varchar, "Sequenceno" integer,
    "Inquiries" integer, "InquiriesAdmitted" integer, "Applications" integer, "Admissions" integer,
    "Joinings" integer, "Deenrolled" integer, "Strength" integer, "NextYearStrength" integer)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    WITH cls AS (
        SELECT sb.boardid, b.boardname, bc.classid, c.classname, bc.boardclassid, bc.sequenceno, bc.schoolyearboardid
        FROM boardclass bc
        JOIN schoolyearboard sb ON sb.schoolyearboardid = bc.schoolyearboardid
        JOIN schoolyear y ON y.schoolyearid = sb.schoolyearid AND y.isactive
        JOIN board b ON b.boardid = sb.boardid
        JOIN class c ON c.classid = bc.classid
        WHERE students_boardclass_in(boardclass, sb.boardid, bc.classid)),
    adm AS (
        SELECT v.* FROM students_admission v
        WHERE NOT v.iscanceled AND students_id_in(admissionstatus, v.admissionstatusid)),
    counts AS (
        SELECT k.boardid, k.boardname, k.classid, k.classname, min(k.sequenceno) AS sequenceno,
            (SELECT count(*) FROM inquiry i WHERE i.boardid = k.boardid AND i.classid = k.classid
               AND (coalesce(foryear, '') = '' OR i.inquiryforacademicyear = foryear)
               AND (students_date(frominquirydate) IS NULL OR i.createdate >= frominquirydate)
               AND (students_date(toinquirydate) IS NULL OR i.createdate < toinquirydate::date + 1))::integer AS inquiries,
            (SELECT count(*) FROM inquiry i WHERE i.boardid = k.boardid AND i.classid = k.classid AND i.admissionstatus
               AND (coalesce(foryear, '') = '' OR i.inquiryforacademicyear = foryear)
               AND (students_date(frominquirydate) IS NULL OR i.createdate >= frominquirydate)
               AND (students_date(toinquirydate) IS NULL OR i.createdate < toinquirydate::date + 1))::integer AS admitted,
            count(a.admissionid) FILTER (WHERE a.applicationdate IS NOT NULL
               AND (students_date(fromapplicationdate) IS NULL OR a.applicationdate >= fromapplicationdate)
               AND (students_date(toapplicationdate) IS NULL OR a.applicationdate < toapplicationdate::date + 1))::integer AS applications,
            count(a.admissionid) FILTER (WHERE a.admissiondate IS NOT NULL
               AND (students_date(fromadmissiondate) IS NULL OR a.admissiondate >= fromadmissiondate)
               AND (students_date(toadmissiondate) IS NULL OR a.admissiondate < toadmissiondate::date + 1))::integer AS admissions,
            count(a.admissionid) FILTER (WHERE a.joiningdate IS NOT NULL
               AND (students_date(fromjoiningdate) IS NULL OR a.joiningdate >= fromjoiningdate)
               AND (students_date(tojoiningdate) IS NULL OR a.joiningdate < tojoiningdate::date + 1))::integer AS joinings,
            count(a.admissionid) FILTER (WHERE a.deenrollid IS NOT NULL AND NOT a.enrolled
               AND (students_date(fromdeenrolldate) IS NULL OR a.deenrolldate >= fromdeenrolldate)
               AND (students_date(todeenrolldate) IS NULL OR a.deenrolldate < todeenrolldate::date + 1))::integer AS deenrolled,
            count(a.admissionid) FILTER (WHERE a.isactive AND (a.deenrollid IS NULL OR a.enrolled))::integer AS strength,
            CASE WHEN coalesce(showfornextyear, false) THEN (
                SELECT count(*) FROM adm p
                JOIN cls q ON q.boardclassid = p.boardclassid
                WHERE q.schoolyearboardid = ANY (array_agg(k.schoolyearboardid))
                  AND (q.sequenceno, q.classid) = (SELECT q2.sequenceno, q2.classid FROM cls q2
                                      WHERE q2.schoolyearboardid = q.schoolyearboardid
                                        AND (q2.sequenceno, q2.classid) < (min(k.sequenceno), k.classid)
                                      ORDER BY q2.sequenceno DESC, q2.classid DESC LIMIT 1)
                  AND p.isactive AND (p.deenrollid IS NULL OR p.enrolled))::integer END AS nextyear
        FROM cls k
        LEFT JOIN adm a ON a.boardclassid = k.boardclassid
        GROUP BY k.boardid, k.boardname, k.classid, k.classname)
    SELECT k.boardid, k.boardname, k.classid, k.classname, k.sequenceno, k.inquiries, k.admitted, k.applications,
           k.admissions, k.joinings, k.deenrolled, k.strength, k.nextyear
    FROM counts k
    WHERE coalesce(showall, false)
       OR k.inquiries + k.applications + k.admissions + k.joinings + k.deenrolled + k.strength + coalesce(k.nextyear, 0) > 0
    ORDER BY k.boardname, k.sequenceno, k.classname;
END $$;

-- InquiryFollowupRpt ("Inq Followup"): the follow-ups of inquiries with the inquiry. FollowupNext filters
-- unless ShowALLFollowupNext; FromFollowupNextTime / ToFollowupNextTime bound the next follow-up;
-- SourceOfInformation and ModeOfContact are comma lists of inquiry source and contact mode ids.
CREATE FUNCTION usp_sch_inquiryfollowup_rpt(inquiryfollowupid integer, inquiryid integer, inquiryforid integer,
    inquiryforschoolid integer, boardid integer, classid integer, followedbyid integer, followupdatetime timestamp,
    followupby text, remark text, sequenceno integer, followedby text, followupwith text,
    fromfollowupnexttime timestamp, tofollowupnexttime timestamp, followupnext boolean, showallfollowupnext boolean,
    sourceofinformation text, modeofcontact text, imptag text, tag2 text, tag3 text, tag4 text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS TABLE ("InquiryFollowupID" bigint, "InquiryID" bigint, "InquiryNo" varchar, "Firstname" varchar,
    "Lastname" varchar, "Mobileno" varchar, "Boardname" varchar, "Classname" varchar, "FollowupdateTime" timestamp,
    "FollowedById" integer, "FollowupBy" varchar, "FollowedBy" varchar, "Followupwith" varchar, "Remark" varchar,
    "SequenceNo" integer, "FollowupNextTIme" timestamp, "FollowupNext" boolean, "ImpTag" varchar, "Tag2" varchar,
    "Tag3" varchar, "Tag4" varchar)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT f.inquiryfollowupid, i.inquiryid, i.inquiryno, i.firstname, i.lastname, i.mobileno, b.boardname,
           c.classname, f.followupdatetime, f.followedbyid, f.followupby, f.followedby, f.followupwith, f.remark,
           f.sequenceno, f.followupnexttime, f.followupnext, f.imptag, f.tag2, f.tag3, f.tag4
    FROM inquiryfollowup f
    JOIN inquiry i ON i.inquiryid = f.inquiryid
    LEFT JOIN board b ON b.boardid = i.boardid
    LEFT JOIN class c ON c.classid = i.classid
    WHERE (coalesce(inquiryfollowupid, 0) = 0 OR f.inquiryfollowupid = inquiryfollowupid)
      AND (coalesce(inquiryid, 0) = 0 OR f.inquiryid = inquiryid)
      AND (coalesce(inquiryforid, 0) = 0 OR i.inqforid = inquiryforid)
      AND (coalesce(inquiryforschoolid, 0) = 0 OR i.inqforschid = inquiryforschoolid)
      AND (coalesce(boardid, 0) = 0 OR i.boardid = boardid)
      AND (coalesce(classid, 0) = 0 OR i.classid = classid)
      AND (coalesce(followedbyid, 0) = 0 OR f.followedbyid = followedbyid)
      AND (students_date(followupdatetime) IS NULL OR f.followupdatetime::date = followupdatetime::date)
      AND (coalesce(followupby, '') = '' OR f.followupby ILIKE '%' || followupby || '%')
      AND (coalesce(remark, '') = '' OR f.remark ILIKE '%' || remark || '%')
      AND (coalesce(sequenceno, 0) = 0 OR f.sequenceno = sequenceno)
      AND (coalesce(followedby, '') = '' OR f.followedby ILIKE '%' || followedby || '%')
      AND (coalesce(followupwith, '') = '' OR f.followupwith ILIKE '%' || followupwith || '%')
      AND (students_date(fromfollowupnexttime) IS NULL OR f.followupnexttime >= fromfollowupnexttime)
      AND (students_date(tofollowupnexttime) IS NULL OR f.followupnexttime < tofollowupnexttime::date + 1)
      AND (coalesce(showallfollowupnext, true) OR f.followupnext = coalesce(followupnext, false))
      AND (cardinality(students_id_list(sourceofinformation)) = 0 OR EXISTS (SELECT 1 FROM inquirysourcemap m
           WHERE m.inquiryid = i.inquiryid AND m.inquirysourceid = ANY (students_id_list(sourceofinformation))))
      AND (cardinality(students_id_list(modeofcontact)) = 0 OR EXISTS (SELECT 1 FROM inquirymodeofcontact mc
           WHERE mc.inquiryid = i.inquiryid AND mc.modeofcontactid = ANY (students_id_list(modeofcontact))))
      AND (coalesce(imptag, '') = '' OR f.imptag ILIKE '%' || imptag || '%')
      AND (coalesce(tag2, '') = '' OR f.tag2 ILIKE '%' || tag2 || '%')
      AND (coalesce(tag3, '') = '' OR f.tag3 ILIKE '%' || tag3 || '%')
      AND (coalesce(tag4, '') = '' OR f.tag4 ILIKE '%' || tag4 || '%')
    ORDER BY i.inquiryid, f.sequenceno, f.followupdatetime;
END $$;
