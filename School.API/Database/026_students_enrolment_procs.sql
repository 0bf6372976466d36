-- Students area: the enrolment lifecycle (SchoolService ModifyDeenroll, GetReenrollStudent, StudentReenroll,
-- InsertStudentPromoteDemote / UpdateStudentPromoteDemote / GetStudentPromoteDemotetype, and the advance fees
-- of promoted students for the accounts, GetAdvanceFeePromoteDemote). Conventions as in
-- 021_students_masters_procs.sql.

-- A new admission of a student (re-enrolment, promotion, demotion): numbers, status, division and house.
CREATE FUNCTION students_new_admission(p_studentid bigint, p_schoolyearid integer, p_boardclassid integer,
    p_boardclassdivisionid integer, p_divisionid integer, p_houseid smallint, p_studenttypeid smallint,
    p_applicationdate timestamp, p_admissiondate timestamp, p_joiningdate timestamp, p_admissionstatusid smallint,
    p_enrollmentno text, p_isactive boolean, p_iscanceled boolean, p_newadmission boolean,
    p_previousadmissionid bigint, p_createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
DECLARE id bigint;
BEGIN
    INSERT INTO admission (studentid, schoolyearid, boardclassid, studenttypeid, applicationno, applicationdate,
        admissiondate, joiningdate, enrollmentno, admissionstatusid, isactive, iscanceled, newadmission,
        previousadmissionid, createdby)
    VALUES (p_studentid, p_schoolyearid, p_boardclassid, nullif(p_studenttypeid, 0),
        students_next_number(p_schoolyearid, 'ApplicationNo'),
        students_date(p_applicationdate), students_date(p_admissiondate), students_date(p_joiningdate),
        nullif(p_enrollmentno, ''), p_admissionstatusid, coalesce(p_isactive, true), coalesce(p_iscanceled, false),
        coalesce(p_newadmission, false), p_previousadmissionid, p_createdby)
    RETURNING admissionid INTO id;
    PERFORM students_set_status(id, p_admissionstatusid, coalesce(students_date(p_admissiondate), now()::date),
        p_createdby);
    PERFORM students_place(id, students_boardclassdivision(p_boardclassid, p_boardclassdivisionid, p_divisionid),
        coalesce(students_date(p_joiningdate), students_date(p_admissiondate), now()::date), 0::smallint, p_houseid,
        p_createdby);
    RETURN id;
END $$;

-- De-enrolment and re-enrolment --------------------------------------------------------------------------

-- ModifyDeenroll: the admission's leaving (date, remark; Reenroll: to be taken back later), saved over an
-- earlier one of the same admission; returns the DeenrollID.
CREATE FUNCTION usp_sch_deenroll_modify(deenrollid integer, admissionid bigint, deenrolldate timestamp,
    enrolldate timestamp, reenroll boolean, enrolled boolean, remark text, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id integer;
BEGIN
    IF coalesce(deenrollid, 0) > 0 THEN
        UPDATE deenroll d SET deenrolldate = coalesce(students_date(deenrolldate), d.deenrolldate),
            enrolldate = students_date(enrolldate), reenroll = coalesce(reenroll, false),
            enrolled = coalesce(enrolled, false), remark = remark, modifydate = now()
        WHERE d.deenrollid = deenrollid RETURNING d.deenrollid INTO id;
        RETURN id;
    END IF;
    INSERT INTO deenroll AS d (admissionid, deenrolldate, enrolldate, reenroll, enrolled, remark, createdby)
    VALUES (admissionid, coalesce(students_date(deenrolldate), now()::date), students_date(enrolldate),
        coalesce(reenroll, false), coalesce(enrolled, false), remark, createdby)
    ON CONFLICT ON CONSTRAINT deenroll_admissionid_key DO UPDATE SET deenrolldate = excluded.deenrolldate,
        enrolldate = excluded.enrolldate, reenroll = excluded.reenroll, enrolled = excluded.enrolled,
        remark = excluded.remark, modifydate = now()
    RETURNING d.deenrollid INTO id;
    RETURN id;
END $$;

-- GetReenrollStudent: the de-enrolled admissions (of the school year, class ...); Enrolled set keeps those
-- taken back already, unless ShowallEnrolled.
CREATE FUNCTION usp_sch_reenroll_select(schoolyearid integer, admissionid bigint, schoolyearboardid integer,
    boardclassid integer, enrolled boolean, showallenrolled boolean, usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Reenrolls', 'Reenroll', (SELECT json_agg(t) FROM (
        SELECT d.deenrollid AS "DeenrollID", v.admissionid AS "AdmissionID", v.studentid AS "DeenrollStudentID",
               v.studentid AS "StudentID", v.firstname AS "Firstname", v.lastname AS "Lastname",
               v.fathername AS "Fathername", v.enrollmentno AS "OldEnrollmentNo", v.grnumber AS "GRnumber",
               v.schoolyearid AS "SchoolyearID", v.schoolyearboardid AS "SchoolyearboardID",
               v.boardclassid AS "BoardclassID", v.boardname AS "Boardname", v.classname AS "Classname",
               v.boardclassdivisionid AS "BoardclassdivisionID", v.divisionid AS "DivisionID",
               v.divisionname AS "Divisionname", v.houseid AS "HouseID", v.studenttypeid AS "StudentTypeID",
               d.deenrolldate AS "Deenrolldate", d.enrolldate AS "Enrolldate", d.reenroll AS "Reenroll",
               d.enrolled AS "Enrolled", d.remark AS "Remark", d.reenrolladmissionid AS "ReenrollAdmissionID",
               n.enrollmentno AS "EnrollmentNo"
        FROM deenroll d
        JOIN students_admission v ON v.admissionid = d.admissionid
        LEFT JOIN admission n ON n.admissionid = d.reenrolladmissionid
        WHERE (coalesce(schoolyearid, 0) = 0 OR v.schoolyearid = schoolyearid)
          AND (coalesce(admissionid, 0) = 0 OR v.admissionid = admissionid)
          AND (coalesce(schoolyearboardid, 0) = 0 OR v.schoolyearboardid = schoolyearboardid)
          AND (coalesce(boardclassid, 0) = 0 OR v.boardclassid = boardclassid)
          AND (coalesce(showallenrolled, true) OR NOT coalesce(enrolled, false) OR d.enrolled)
        ORDER BY v.classname, v.firstname, v.lastname, d.deenrollid) t));
END $$;

-- StudentReenroll: the de-enrolled student (DeenrollStudentID) is admitted again in the school year, as an
-- admitted student with a new enrollment number; the de-enrolment is marked enrolled. Output parameters:
-- StudentID, AdmissionID, ApplicationNo, EnrollmentNo.
CREATE FUNCTION usp_sch_reenroll_student(deenrollid integer, schoolyearid integer, deenrollstudentid bigint,
    studenttypeid smallint, admissiondate timestamp, applicationdate timestamp, joiningdate timestamp,
    boardclassid integer, boardclassdivisionid integer, divisionid integer, isactive boolean, iscanceled boolean,
    newadmission boolean, houseid smallint, createdby integer, enrolldate timestamp, remark text,
    OUT studentid bigint, OUT admissionid bigint, OUT applicationno text, OUT enrollmentno text)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE old bigint;
BEGIN
    SELECT d.admissionid INTO old FROM deenroll d WHERE d.deenrollid = deenrollid;
    studentid := coalesce(nullif(deenrollstudentid, 0), (SELECT a.studentid FROM admission a WHERE a.admissionid = old));
    admissionid := students_new_admission(studentid, schoolyearid, boardclassid, boardclassdivisionid, divisionid,
        houseid, studenttypeid, applicationdate, admissiondate, joiningdate, 1::smallint, NULL, isactive, iscanceled,
        newadmission, old, createdby);
    UPDATE deenroll d SET enrolled = true, enrolldate = coalesce(students_date(enrolldate), now()::date),
        reenrolladmissionid = admissionid, remark = coalesce(nullif(remark, ''), d.remark), modifydate = now()
    WHERE d.deenrollid = deenrollid;
    SELECT a.applicationno, a.enrollmentno INTO applicationno, enrollmentno FROM admission a
    WHERE a.admissionid = admissionid;
END $$;

-- Promotion and demotion ---------------------------------------------------------------------------------

-- InsertStudentPromoteDemote: the admission (PromotedemoteAdmissionID) goes on as a new admission in the board
-- class given (keeping its status and enrollment number); within the same school year the old admission is
-- no longer active. ExecuteScalar reads the PromotedemoteID; the output parameters carry it and the new
-- AdmissionID.
CREATE FUNCTION usp_sch_studentpromotedemote_insert(schoolyearid integer, promotedemotedate timestamp,
    promotedemoteadmissionid bigint, promotedemotetypeid tinyint, remark text, promotedemotestudentid bigint,
    promotedemoteboardclassid integer, promotedemoteboardclassdivisionid integer, promotedemotedivisionid integer,
    promotedemotehouseid smallint, promotedemotestudenttypeid smallint, promotedemoteadmissiondate timestamp,
    promotedemotejoiningdate timestamp, newadmission boolean, createdby integer,
    OUT promotedemoteid integer, OUT admissionid bigint)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE old admission;
BEGIN
    SELECT * INTO old FROM admission a WHERE a.admissionid = promotedemoteadmissionid;
    IF old.admissionid IS NULL THEN
        RETURN;
    END IF;
    admissionid := students_new_admission(coalesce(nullif(promotedemotestudentid, 0), old.studentid),
        coalesce(nullif(schoolyearid, 0), old.schoolyearid), promotedemoteboardclassid,
        promotedemoteboardclassdivisionid, promotedemotedivisionid, promotedemotehouseid,
        coalesce(nullif(promotedemotestudenttypeid, 0), old.studenttypeid), old.applicationdate,
        coalesce(students_date(promotedemoteadmissiondate), students_date(promotedemotedate)),
        promotedemotejoiningdate, old.admissionstatusid, old.enrollmentno, true, false, newadmission, old.admissionid,
        createdby);
    IF old.schoolyearid = coalesce(nullif(schoolyearid, 0), old.schoolyearid) THEN
        UPDATE admission a SET isactive = false, modifydate = now() WHERE a.admissionid = old.admissionid;
        UPDATE admissiondivision ad SET isactive = false,
            todate = coalesce(ad.todate, students_date(promotedemotedate)), modifydate = now()
        WHERE ad.admissionid = old.admissionid AND ad.isactive;
    END IF;
    INSERT INTO studentpromotedemote AS p (schoolyearid, promotedemotedate, admissionid, promotedemotetypeid,
        newadmissionid, remark, createdby)
    VALUES (coalesce(nullif(schoolyearid, 0), old.schoolyearid), coalesce(students_date(promotedemotedate), now()::date),
        old.admissionid, promotedemotetypeid, admissionid, remark, createdby)
    RETURNING p.promotedemoteid INTO promotedemoteid;
END $$;

CREATE FUNCTION usp_sch_studentpromotedemote_update(promotedemoteid integer, promotedemotedate timestamp,
    promotedemotetypeid tinyint, remark text, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE studentpromotedemote AS p
    SET promotedemotedate = coalesce(students_date(promotedemotedate), p.promotedemotedate),
        promotedemotetypeid = coalesce(nullif(promotedemotetypeid, 0), p.promotedemotetypeid), remark = remark,
        modifydate = now()
    WHERE p.promotedemoteid = promotedemoteid RETURNING p.promotedemoteid;
END $$;

-- GetStudentPromoteDemotetype: the promotions and demotions, with the class left and the class gone to (whose
-- board class, division, house and student type the filters look at).
CREATE FUNCTION usp_sch_studentpromotedemote_select(promotedemoteid integer, schoolyearid integer, studentid bigint,
    frompromotedemotedate timestamp, topromotedemotedate timestamp, promotedemotetypeid tinyint,
    schoolyearboardid integer, boardclassid integer, boardclassdivisionid integer, divisionid integer,
    studenttypeid smallint, houseid smallint, remark text, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Promotedemotes', 'Promotedemote', (SELECT json_agg(t) FROM (
        SELECT p.promotedemoteid AS "PromotedemoteID", p.schoolyearid AS "SchoolyearID",
               p.promotedemotedate AS "Promotedemotedate", p.admissionid AS "PromotedemoteAdmissionID",
               p.promotedemotetypeid AS "PromotedemotetypeID", ty.promotedemotetype AS "Promotedemotetype",
               p.newadmissionid AS "NewadmissionID", p.remark AS "Remark", n.studentid AS "PromotedemoteStudentID",
               n.firstname AS "Firstname", n.lastname AS "Lastname", n.enrollmentno AS "EnrollmentNo",
               o.boardclassid AS "FromBoardclassID", o.classname AS "FromClassname", o.divisionname AS "FromDivisionname",
               n.boardclassid AS "PromotedemoteBoardclassID", n.classname AS "Classname",
               n.boardclassdivisionid AS "PromotedemoteBoardclassdivisionID", n.divisionid AS "PromotedemoteDivisionID",
               n.divisionname AS "Divisionname", n.houseid AS "PromotedemoteHouseID",
               n.studenttypeid AS "PromotedemoteStudenttypeID", n.admissiondate AS "PromotedemoteAdmissiondate",
               n.joiningdate AS "PromotedemoteJoiningdate", n.newadmission AS "NewAdmission",
               p.createdby AS "CreatedBy", p.createdate AS "CreateDate"
        FROM studentpromotedemote p
        JOIN promotedemotetype ty ON ty.promotedemotetypeid = p.promotedemotetypeid
        JOIN students_admission o ON o.admissionid = p.admissionid
        JOIN students_admission n ON n.admissionid = p.newadmissionid
        WHERE (coalesce(promotedemoteid, 0) = 0 OR p.promotedemoteid = promotedemoteid)
          AND (coalesce(schoolyearid, 0) = 0 OR p.schoolyearid = schoolyearid)
          AND (coalesce(studentid, 0) = 0 OR n.studentid = studentid)
          AND (students_date(frompromotedemotedate) IS NULL OR p.promotedemotedate >= frompromotedemotedate)
          AND (students_date(topromotedemotedate) IS NULL OR p.promotedemotedate < topromotedemotedate::date + 1)
          AND (coalesce(promotedemotetypeid, 0) = 0 OR p.promotedemotetypeid = promotedemotetypeid)
          AND (coalesce(schoolyearboardid, 0) = 0 OR n.schoolyearboardid = schoolyearboardid)
          AND (coalesce(boardclassid, 0) = 0 OR n.boardclassid = boardclassid)
          AND (coalesce(boardclassdivisionid, 0) = 0 OR n.boardclassdivisionid = boardclassdivisionid)
          AND (coalesce(divisionid, 0) = 0 OR n.divisionid = divisionid)
          AND (coalesce(studenttypeid, 0) = 0 OR n.studenttypeid = studenttypeid)
          AND (coalesce(houseid, 0) = 0 OR n.houseid = houseid)
          AND (coalesce(remark, '') = '' OR p.remark ILIKE '%' || remark || '%')
        ORDER BY p.promotedemotedate, n.firstname, p.promotedemoteid) t));
END $$;

-- GetAdvanceFeePromoteDemote ("Feegenerate", posted to the accounts by PromoteDemoteAdvanceFeePosting): for
-- the students promoted or demoted into the school year, what they paid of the new admission's fees before
-- the year began (Feeamount), by fee, with the accounts the fee posts to on generation.
CREATE FUNCTION usp_sch_feegeneratepromotedemote_select(admissionid bigint, schoolyearid integer, createdby integer)
RETURNS TABLE ("StudentfeeinfoID" integer, "AdmissionID" bigint, "StudentID" bigint, "EnrollmentNo" varchar,
    "Firstname" varchar, "Lastname" varchar, "FeetypeID" smallint, "Feetype" varchar, "Feeamount" numeric,
    "Feegeneratedebitaccount" varchar, "Feegeneratecreditaccount" varchar, "RemoteID" varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT f.studentfeeinfoid, f.admissionid, a.studentid, a.enrollmentno, s.firstname, s.lastname, f.feetypeid,
           ft.name, sum(rd.feeamount), d.feegeneratedebitaccount, d.feegeneratecreditaccount, f.remoteid
    FROM studentpromotedemote p
    JOIN admission a ON a.admissionid = p.newadmissionid
    JOIN student s ON s.studentid = a.studentid
    JOIN schoolyear y ON y.schoolyearid = a.schoolyearid
    JOIN academicyear ay ON ay.academicyearid = y.academicyearid
    JOIN studentfeeinfo f ON f.admissionid = a.admissionid AND NOT f.cancelledentry
    LEFT JOIN feetemplatedetail d ON d.feetemplatedetailid = f.feetemplatedetailid
    JOIN feetype ft ON ft.feetypeid = f.feetypeid
    JOIN feereceiptdetail rd ON rd.studentfeeinfoid = f.studentfeeinfoid
    JOIN feereceipt r ON r.feereceiptid = rd.feereceiptid AND NOT r.cancelledentry AND r.receiptdate < ay.fromdate
    WHERE (coalesce(admissionid, 0) = 0 OR a.admissionid = admissionid)
      AND (coalesce(schoolyearid, 0) = 0 OR a.schoolyearid = schoolyearid)
    GROUP BY f.studentfeeinfoid, f.admissionid, a.studentid, a.enrollmentno, s.firstname, s.lastname, f.feetypeid,
             ft.name, d.feegeneratedebitaccount, d.feegeneratecreditaccount, f.remoteid
    ORDER BY s.firstname, s.lastname, f.admissionid, ft.name;
END $$;
