-- Students area: the student and the admission (SchoolService InsertStudent / UpdateStudent / GetStudent /
-- DeleteStudent, GetClassStudent, GetStudentcontactData; StudentUpdate_old_Enrollment_GR).
-- Conventions as in 021_students_masters_procs.sql.

-- Helpers ------------------------------------------------------------------------------------------------

-- The board class an admission goes to: the one given, else the board and class given within the school year.
CREATE FUNCTION students_boardclass(p_schoolyearid integer, p_boardclassid integer, p_boardid integer,
    p_classid integer)
RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN coalesce(p_boardclassid, 0) > 0 THEN p_boardclassid ELSE (
        SELECT bc.boardclassid FROM boardclass bc
        JOIN schoolyearboard sb ON sb.schoolyearboardid = bc.schoolyearboardid
        WHERE sb.schoolyearid = p_schoolyearid AND sb.boardid = p_boardid AND bc.classid = p_classid) END;
$$;

-- The division (board class division) of a board class: the one given, else the division given.
CREATE FUNCTION students_boardclassdivision(p_boardclassid integer, p_boardclassdivisionid integer,
    p_divisionid integer)
RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN coalesce(p_boardclassdivisionid, 0) > 0 THEN p_boardclassdivisionid ELSE (
        SELECT bcd.boardclassdivisionid FROM boardclassdivision bcd
        WHERE bcd.boardclassid = p_boardclassid AND bcd.divisionid = p_divisionid) END;
$$;

-- Puts an admission into a division from a date (closing the division it was in, if another) and, where a
-- house is given, into that house; no change where it already sits there.
CREATE FUNCTION students_place(p_admissionid bigint, p_boardclassdivisionid integer, p_fromdate timestamp,
    p_rollnumber smallint, p_houseid smallint, p_createdby integer)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    IF p_boardclassdivisionid IS NOT NULL AND NOT EXISTS (SELECT 1 FROM admissiondivision ad
            WHERE ad.admissionid = p_admissionid AND ad.isactive AND ad.boardclassdivisionid = p_boardclassdivisionid) THEN
        UPDATE admissiondivision ad SET isactive = false, todate = coalesce(ad.todate, p_fromdate), modifydate = now()
        WHERE ad.admissionid = p_admissionid AND ad.isactive;
        INSERT INTO admissiondivision (admissionid, boardclassdivisionid, fromdate, rollnumber, isactive, createdby)
        VALUES (p_admissionid, p_boardclassdivisionid, p_fromdate, coalesce(p_rollnumber, 0), true, p_createdby);
    END IF;
    IF coalesce(p_houseid, 0) > 0 AND NOT EXISTS (SELECT 1 FROM admissionhouse ah
            WHERE ah.admissionid = p_admissionid AND ah.isactive AND ah.houseid = p_houseid) THEN
        UPDATE admissionhouse ah SET isactive = false, todate = coalesce(ah.todate, p_fromdate), modifydate = now()
        WHERE ah.admissionid = p_admissionid AND ah.isactive;
        INSERT INTO admissionhouse (admissionid, houseid, fromdate, isactive, createdby)
        VALUES (p_admissionid, p_houseid, p_fromdate, true, p_createdby);
    END IF;
END $$;

-- A date the caller left at its "none" value (1900-01-01, or no value) is no date.
CREATE FUNCTION students_date(p timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE WHEN p IS NULL OR p <= '1900-01-01' THEN NULL ELSE p END;
$$;

-- Sets an admission's status (logged with its date) and, once the student is admitted (status 1), gives it
-- its enrollment number.
CREATE FUNCTION students_set_status(p_admissionid bigint, p_admissionstatusid smallint, p_statusdate timestamp,
    p_createdby integer)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE a admission;
BEGIN
    SELECT * INTO a FROM admission x WHERE x.admissionid = p_admissionid;
    IF a.admissionstatusid IS DISTINCT FROM p_admissionstatusid OR NOT EXISTS (SELECT 1 FROM admissionstatuslog l
            WHERE l.admissionid = p_admissionid) THEN
        UPDATE admission x SET admissionstatusid = p_admissionstatusid,
            admissionstatusdate = coalesce(students_date(p_statusdate), now()::date)
        WHERE x.admissionid = p_admissionid;
        INSERT INTO admissionstatuslog (admissionid, admissionstatusid, statusdate, createdby)
        VALUES (p_admissionid, p_admissionstatusid, coalesce(students_date(p_statusdate), now()::date), p_createdby);
    END IF;
    IF p_admissionstatusid = 1 AND a.enrollmentno IS NULL THEN
        UPDATE admission x SET enrollmentno = students_next_number(a.schoolyearid, 'EnrollmentNo')
        WHERE x.admissionid = p_admissionid;
    END IF;
END $$;

-- Students -----------------------------------------------------------------------------------------------

-- InsertStudent: the student, the admission in the school year (application number given here, enrollment
-- number once admitted), its division and house. ExecuteScalar reads the StudentID; the output parameters
-- carry AdmissionID, ApplicationNo and EnrollmentNo.
CREATE FUNCTION usp_sch_student_insert(schoolyearid integer, firstname text, lastname text, fathername text,
    mothername text, gender text, birthdate timestamp, birthplace text, nationalityid tinyint, religionid tinyint,
    caste text, subcaste text, homelanguage text, houseid tinyint, boardclassid integer, inquiryno text,
    fathersfullname text, mothersfullname text, guardiansfullname text, guardianrelationship text,
    referencenumber text, grnumber text, oldenrollmentno text, parentsseparated boolean, childcustody text,
    userid bigint, isactive boolean, iscanceled boolean, studenttypeid smallint, applicationdate timestamp,
    admissiondate timestamp, joiningdate timestamp, boardclassdivisionid integer, divisionid integer,
    boardid integer, classid integer, admissionstatusid tinyint, newadmission boolean, createdby integer,
    bloodgroup text, tag1 text, tag2 text, tag3 text, tag4 text, tag5 text, lastyearoutstandingamt text,
    lastyearexcessamt text, customtag text, customamount text, admissionstatusdate timestamp, roleid integer,
    usertypeid tinyint, staffinquiryid integer, maritalstatusid tinyint, oldstaffid text, stafftag1 text,
    stafftag2 text, stafftag3 text, stafftag4 text,
    OUT studentid bigint, OUT admissionid bigint, OUT applicationno text, OUT enrollmentno text)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE bc integer := students_boardclass(schoolyearid, boardclassid, boardid, classid);
BEGIN
    INSERT INTO student AS s (firstname, lastname, fathername, mothername, gender, birthdate, birthplace,
        nationalityid, religionid, caste, subcaste, homelanguage, bloodgroup, inquiryno, fathersfullname,
        mothersfullname, guardiansfullname, guardianrelationship, referencenumber, grnumber, oldenrollmentno,
        parentsseparated, childcustody, userid, roleid, usertypeid, staffinquiryid, maritalstatusid, oldstaffid,
        stafftag1, stafftag2, stafftag3, stafftag4, createdby)
    VALUES (firstname, lastname, fathername, mothername, gender, students_date(birthdate), birthplace,
        nullif(nationalityid, 0), nullif(religionid, 0), caste, subcaste, homelanguage, bloodgroup, inquiryno,
        fathersfullname, mothersfullname, guardiansfullname, guardianrelationship, referencenumber, grnumber,
        oldenrollmentno, coalesce(parentsseparated, false), childcustody, nullif(userid, 0), nullif(roleid, 0),
        coalesce(usertypeid, 0), nullif(staffinquiryid, 0), nullif(maritalstatusid, 0), oldstaffid, stafftag1,
        stafftag2, stafftag3, stafftag4, createdby)
    RETURNING s.studentid INTO studentid;

    applicationno := students_next_number(schoolyearid, 'ApplicationNo');
    INSERT INTO admission AS a (studentid, schoolyearid, boardclassid, studenttypeid, applicationno,
        applicationdate, admissiondate, joiningdate, admissionstatusid, admissionstatusdate, isactive, iscanceled,
        newadmission, tag1, tag2, tag3, tag4, tag5, lastyearoutstandingamt, lastyearexcessamt, customtag,
        customamount, createdby)
    VALUES (studentid, schoolyearid, bc, nullif(studenttypeid, 0), applicationno, students_date(applicationdate),
        students_date(admissiondate), students_date(joiningdate), admissionstatusid, students_date(admissionstatusdate),
        coalesce(isactive, true), coalesce(iscanceled, false), coalesce(newadmission, true), tag1, tag2, tag3, tag4,
        tag5, lastyearoutstandingamt, lastyearexcessamt, customtag, customamount, createdby)
    RETURNING a.admissionid INTO admissionid;

    PERFORM students_set_status(admissionid, admissionstatusid, admissionstatusdate, createdby);
    PERFORM students_place(admissionid, students_boardclassdivision(bc, boardclassdivisionid, divisionid),
        coalesce(students_date(joiningdate), students_date(admissiondate), now()::date), 0::smallint, houseid,
        createdby);
    SELECT a.enrollmentno INTO enrollmentno FROM admission a WHERE a.admissionid = admissionid;
END $$;

-- UpdateStudent: the student, and the admission in the school year (made there if the student has none in it
-- yet); the same outputs as the insert.
CREATE FUNCTION usp_sch_student_update(schoolyearid integer, studentid bigint, firstname text, lastname text,
    fathername text, mothername text, gender text, birthdate timestamp, birthplace text, nationalityid tinyint,
    religionid tinyint, caste text, subcaste text, homelanguage text, houseid tinyint, boardclassid integer,
    inquiryno text, fathersfullname text, mothersfullname text, guardiansfullname text, parentsseparated boolean,
    childcustody text, guardianrelationship text, referencenumber text, grnumber text, oldenrollmentno text,
    applicationdate timestamp, admissiondate timestamp, joiningdate timestamp, boardid integer, classid integer,
    admissionstatusid tinyint, newadmission boolean, userid bigint, studenttypeid smallint,
    boardclassdivisionid integer, isactive boolean, iscanceled boolean, createdby integer, divisionid integer,
    bloodgroup text, tag1 text, tag2 text, tag3 text, tag4 text, tag5 text, lastyearoutstandingamt text,
    lastyearexcessamt text, customtag text, customamount text, admissionstatusdate timestamp, roleid integer,
    usertypeid tinyint, staffinquiryid integer, maritalstatusid tinyint, oldstaffid text, stafftag1 text,
    stafftag2 text, stafftag3 text, stafftag4 text,
    OUT studentid_ bigint, OUT admissionid bigint, OUT applicationno text, OUT enrollmentno text)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE bc integer := students_boardclass(schoolyearid, boardclassid, boardid, classid);
BEGIN
    UPDATE student AS s SET firstname = firstname, lastname = lastname, fathername = fathername,
        mothername = mothername, gender = gender, birthdate = students_date(birthdate), birthplace = birthplace,
        nationalityid = nullif(nationalityid, 0), religionid = nullif(religionid, 0), caste = caste,
        subcaste = subcaste, homelanguage = homelanguage, bloodgroup = bloodgroup, inquiryno = inquiryno,
        fathersfullname = fathersfullname, mothersfullname = mothersfullname, guardiansfullname = guardiansfullname,
        guardianrelationship = guardianrelationship, referencenumber = referencenumber, grnumber = grnumber,
        oldenrollmentno = oldenrollmentno, parentsseparated = coalesce(parentsseparated, false),
        childcustody = childcustody, userid = coalesce(nullif(userid, 0), s.userid),
        roleid = nullif(roleid, 0), usertypeid = coalesce(usertypeid, 0), staffinquiryid = nullif(staffinquiryid, 0),
        maritalstatusid = nullif(maritalstatusid, 0), oldstaffid = oldstaffid, stafftag1 = stafftag1,
        stafftag2 = stafftag2, stafftag3 = stafftag3, stafftag4 = stafftag4, modifydate = now()
    WHERE s.studentid = studentid RETURNING s.studentid INTO studentid_;
    IF studentid_ IS NULL THEN
        RETURN;   -- no such student: no row, the data layer says NullReturned
    END IF;

    SELECT a.admissionid INTO admissionid FROM admission a
    WHERE a.studentid = studentid AND a.schoolyearid = schoolyearid ORDER BY a.admissionid DESC LIMIT 1;
    IF admissionid IS NULL THEN
        INSERT INTO admission AS a (studentid, schoolyearid, boardclassid, applicationno, admissionstatusid, createdby)
        VALUES (studentid, schoolyearid, bc, students_next_number(schoolyearid, 'ApplicationNo'),
            admissionstatusid, createdby)
        RETURNING a.admissionid INTO admissionid;
    END IF;
    UPDATE admission AS a SET boardclassid = bc, studenttypeid = nullif(studenttypeid, 0),
        applicationdate = students_date(applicationdate), admissiondate = students_date(admissiondate),
        joiningdate = students_date(joiningdate), isactive = coalesce(isactive, true),
        iscanceled = coalesce(iscanceled, false), newadmission = coalesce(newadmission, a.newadmission),
        tag1 = tag1, tag2 = tag2, tag3 = tag3, tag4 = tag4, tag5 = tag5,
        lastyearoutstandingamt = lastyearoutstandingamt, lastyearexcessamt = lastyearexcessamt,
        customtag = customtag, customamount = customamount, modifydate = now()
    WHERE a.admissionid = admissionid;

    PERFORM students_set_status(admissionid, admissionstatusid, admissionstatusdate, createdby);
    PERFORM students_place(admissionid, students_boardclassdivision(bc, boardclassdivisionid, divisionid),
        coalesce(students_date(joiningdate), students_date(admissiondate), now()::date), 0::smallint, houseid,
        createdby);
    SELECT a.applicationno, a.enrollmentno INTO applicationno, enrollmentno FROM admission a
    WHERE a.admissionid = admissionid;
END $$;

-- DeleteStudent: the student with all the student's records (a student other areas still point at stays,
-- error 547).
CREATE FUNCTION usp_sch_student_delete(studentid bigint)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM student AS s WHERE s.studentid = studentid RETURNING s.studentid;
END $$;

-- StudentUpdate_old_Enrollment_GR: the enrollment and GR numbers the student had before.
CREATE FUNCTION usp_sch_student_update_old_enrollment_gr(studentid bigint, oldenrollmentno text, oldgrnumber text,
    createdby integer)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE student AS s SET oldenrollmentno = oldenrollmentno, oldgrnumber = oldgrnumber,
        modifydate = now()
    WHERE s.studentid = studentid RETURNING s.studentid;
END $$;

-- The students' rows as the selects and lists read them: one row per admission, with its board, class,
-- division (the active one), house, status and the student's details.
CREATE VIEW students_admission AS
SELECT s.studentid, a.admissionid, a.schoolyearid, sb.schoolyearboardid, sb.boardid, b.boardname, bc.classid,
       c.classname, a.boardclassid, ad.boardclassdivisionid, bcd.divisionid, d.divisionname, ad.rollnumber,
       ah.houseid, h.housename, a.studenttypeid, st.name AS studenttype, a.applicationno, a.applicationdate,
       a.admissiondate, a.joiningdate, a.enrollmentno, a.admissionstatusid, ast.admissionstatus,
       a.admissionstatusdate, a.isactive, a.iscanceled, a.newadmission, a.tag1, a.tag2, a.tag3, a.tag4, a.tag5,
       a.lastyearoutstandingamt, a.lastyearexcessamt, a.customtag, a.customamount, a.createdate AS admissioncreatedate,
       s.firstname, s.lastname, s.fathername, s.mothername, s.gender, s.birthdate, s.birthplace, s.nationalityid,
       n.name AS nationality, s.religionid, r.name AS religion, s.caste, s.subcaste, s.homelanguage, s.bloodgroup,
       s.inquiryno, s.fathersfullname, s.mothersfullname, s.guardiansfullname, s.guardianrelationship,
       s.referencenumber, s.grnumber, s.oldenrollmentno, s.oldgrnumber, s.parentsseparated, s.childcustody,
       s.pictureurl, s.userid, s.roleid, s.usertypeid, s.staffinquiryid, s.maritalstatusid, s.oldstaffid,
       s.stafftag1, s.stafftag2, s.stafftag3, s.stafftag4, s.createdby, s.createdate, s.modifydate,
       de.deenrollid, de.deenrolldate, de.enrolled
FROM admission a
JOIN student s ON s.studentid = a.studentid
JOIN boardclass bc ON bc.boardclassid = a.boardclassid
JOIN class c ON c.classid = bc.classid
JOIN schoolyearboard sb ON sb.schoolyearboardid = bc.schoolyearboardid
JOIN board b ON b.boardid = sb.boardid
LEFT JOIN LATERAL (SELECT x.boardclassdivisionid, x.rollnumber FROM admissiondivision x
                   WHERE x.admissionid = a.admissionid
                   ORDER BY x.isactive DESC, x.fromdate DESC NULLS LAST, x.admissiondivisionid DESC LIMIT 1) ad ON true
LEFT JOIN boardclassdivision bcd ON bcd.boardclassdivisionid = ad.boardclassdivisionid
LEFT JOIN division d ON d.divisionid = bcd.divisionid
LEFT JOIN LATERAL (SELECT x.houseid FROM admissionhouse x WHERE x.admissionid = a.admissionid
                   ORDER BY x.isactive DESC, x.fromdate DESC NULLS LAST, x.admissionhouseid DESC LIMIT 1) ah ON true
LEFT JOIN house h ON h.houseid = ah.houseid
LEFT JOIN studenttype st ON st.studenttypeid = a.studenttypeid
LEFT JOIN admissionstatus ast ON ast.admissionstatusid = a.admissionstatusid
LEFT JOIN nationality n ON n.nationalityid = s.nationalityid
LEFT JOIN religion r ON r.religionid = s.religionid
LEFT JOIN deenroll de ON de.admissionid = a.admissionid;

-- An amount kept as text (LastYearOutstandingAmt ...) that is there and not zero.
CREATE FUNCTION students_has_amount(p text) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$
    SELECT coalesce(CASE WHEN p ~ '^\s*-?[0-9]+(\.[0-9]+)?\s*$' THEN p::numeric <> 0 ELSE trim(p) <> '' END, false);
$$;

-- GetStudent. A "Show..." flag that is set keeps only the rows that have it, unless its "..._All" (Showall_...)
-- flag is set too; Gender filters unless Showall_Gender; dates at
-- 1900-01-01 and zero ids do not filter; AdmissionschoolyearID keeps students first admitted in that year.
-- No synchronisation state is kept, so the NonSync flags filter nothing.
CREATE FUNCTION usp_sch_student_select(studentid bigint, schoolyearid integer, admissionid bigint,
    admissionschoolyearid integer, firstname text, lastname text, fathername text, mothername text,
    guardiansfullname text, birthdate timestamp, nationalityid tinyint, religionid tinyint, caste text, subcaste text,
    homelanguage text, studenttypeid smallint, houseid tinyint, schoolyearboardid integer, boardclassid integer,
    boardclassdivisionid integer, inquiryno text, gender text, showall_gender boolean, referencenumber text,
    grnumber text, enrollmentno text, oldenrollmentno text, applicationno text, fromapplicationdate timestamp,
    toapplicationdate timestamp, fromadmissiondate timestamp, toadmissiondate timestamp, fromjoiningdate timestamp,
    tojoiningdate timestamp, boardid integer, classid integer, admissionstatusid tinyint, showactive boolean,
    showall_active boolean, showcanceled boolean, showall_canceled boolean, shownewadmission boolean,
    showall_newadmission boolean, oldgrnumber text, divisionid integer, bloodgroup text,
    admissionstatusdate timestamp, usertype text, search1 text, search2 text, search3 text, search4 text,
    search5 text, tag1 text, tag2 text, tag3 text, tag4 text, tag5 text, showstudentswithlastyearos boolean,
    showstudentswithlastyearos_all boolean, showstudentswithlastyearexcess boolean,
    showstudentswithlastyearexcess_all boolean, customtag text, showstudentswithcustomamount boolean,
    showstudentswithcustomamount_all boolean, roleid integer, staffinquiryid integer, maritalstatusid text,
    oldstaffid text, stafftag1 text, stafftag2 text, stafftag3 text, stafftag4 text,
    shownewnonsyncrecord boolean, shownewnonsyncrecord_all boolean, showupdatednonsyncrecord boolean,
    showupdatednonsyncrecord_all boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Students', 'Student', (SELECT json_agg(t) FROM (
        SELECT v.studentid AS "StudentID", v.admissionid AS "AdmissionID", v.schoolyearid AS "SchoolyearID",
               v.schoolyearboardid AS "SchoolyearboardID", v.boardid AS "BoardID", v.boardname AS "Boardname",
               v.classid AS "ClassID", v.classname AS "Classname", v.boardclassid AS "BoardclassID",
               v.boardclassdivisionid AS "BoardclassdivisionID", v.divisionid AS "DivisionID",
               v.divisionname AS "Divisionname", v.rollnumber AS "Rollnumber", v.houseid AS "HouseID",
               v.housename AS "Housename", v.studenttypeid AS "StudentTypeID", v.studenttype AS "Studenttype",
               v.applicationno AS "ApplicationNo", v.applicationdate AS "Applicationdate",
               v.admissiondate AS "Admissiondate", v.joiningdate AS "Joiningdate", v.enrollmentno AS "EnrollmentNo",
               v.admissionstatusid AS "AdmissionstatusID", v.admissionstatus AS "Admissionstatus",
               v.admissionstatusdate AS "Admissionstatusdate", v.isactive AS "IsActive", v.iscanceled AS "IsCanceled",
               v.newadmission AS "NewAdmission", v.firstname AS "Firstname", v.lastname AS "Lastname",
               v.fathername AS "Fathername", v.mothername AS "Mothername", v.gender AS "Gender",
               v.birthdate AS "Birthdate", v.birthplace AS "Birthplace", v.nationalityid AS "NationalityID",
               v.nationality AS "Nationality", v.religionid AS "ReligionID", v.religion AS "Religion",
               v.caste AS "Caste", v.subcaste AS "Subcaste", v.homelanguage AS "Homelanguage",
               v.bloodgroup AS "BloodGroup", v.inquiryno AS "InquiryNo", v.fathersfullname AS "Fathersfullname",
               v.mothersfullname AS "Mothersfullname", v.guardiansfullname AS "Guardiansfullname",
               v.guardianrelationship AS "Guardianrelationship", v.referencenumber AS "Referencenumber",
               v.grnumber AS "GRnumber", v.oldenrollmentno AS "OldEnrollmentNo", v.oldgrnumber AS "OldGRnumber",
               v.parentsseparated AS "Parentsseparated", v.childcustody AS "Childcustody",
               v.pictureurl AS "PictureURL", v.userid AS "UserID", v.tag1 AS "Tag1", v.tag2 AS "Tag2",
               v.tag3 AS "Tag3", v.tag4 AS "Tag4", v.tag5 AS "Tag5",
               v.lastyearoutstandingamt AS "LastYearOutstandingAmt", v.lastyearexcessamt AS "LastYearExcessAmt",
               v.customtag AS "CustomTag", v.customamount AS "CustomAmount", v.roleid AS "RoleID",
               v.usertypeid AS "UserTypeID", v.staffinquiryid AS "StaffInquiryID",
               v.maritalstatusid AS "MaritalStatusID", v.oldstaffid AS "OldStaffID", v.stafftag1 AS "StaffTag1",
               v.stafftag2 AS "StaffTag2", v.stafftag3 AS "StaffTag3", v.stafftag4 AS "StaffTag4",
               v.deenrolldate AS "Deenrolldate", v.createdby AS "CreatedBy", v.createdate AS "CreateDate",
               v.modifydate AS "ModifyDate"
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
          AND (students_date(birthdate) IS NULL OR v.birthdate::date = birthdate::date)
          AND (coalesce(nationalityid, 0) = 0 OR v.nationalityid = nationalityid)
          AND (coalesce(religionid, 0) = 0 OR v.religionid = religionid)
          AND (coalesce(caste, '') = '' OR v.caste ILIKE '%' || caste || '%')
          AND (coalesce(subcaste, '') = '' OR v.subcaste ILIKE '%' || subcaste || '%')
          AND (coalesce(homelanguage, '') = '' OR v.homelanguage ILIKE '%' || homelanguage || '%')
          AND (coalesce(studenttypeid, 0) = 0 OR v.studenttypeid = studenttypeid)
          AND (coalesce(houseid, 0) = 0 OR v.houseid = houseid)
          AND (coalesce(schoolyearboardid, 0) = 0 OR v.schoolyearboardid = schoolyearboardid)
          AND (coalesce(boardclassid, 0) = 0 OR v.boardclassid = boardclassid)
          AND (coalesce(boardclassdivisionid, 0) = 0 OR v.boardclassdivisionid = boardclassdivisionid)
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
          AND (coalesce(boardid, 0) = 0 OR v.boardid = boardid)
          AND (coalesce(classid, 0) = 0 OR v.classid = classid)
          AND (coalesce(admissionstatusid, 0) = 0 OR v.admissionstatusid = admissionstatusid)
          AND (coalesce(showall_active, true) OR NOT coalesce(showactive, false) OR v.isactive)
          AND (coalesce(showall_canceled, true) OR NOT coalesce(showcanceled, false) OR v.iscanceled)
          AND (coalesce(showall_newadmission, true) OR NOT coalesce(shownewadmission, false) OR v.newadmission)
          AND (coalesce(oldgrnumber, '') = '' OR v.oldgrnumber ILIKE '%' || oldgrnumber || '%')
          AND (coalesce(divisionid, 0) = 0 OR v.divisionid = divisionid)
          AND (coalesce(bloodgroup, '') = '' OR v.bloodgroup = bloodgroup)
          AND (students_date(admissionstatusdate) IS NULL OR v.admissionstatusdate::date = admissionstatusdate::date)
          AND (coalesce(tag1, '') = '' OR v.tag1 ILIKE '%' || tag1 || '%')
          AND (coalesce(tag2, '') = '' OR v.tag2 ILIKE '%' || tag2 || '%')
          AND (coalesce(tag3, '') = '' OR v.tag3 ILIKE '%' || tag3 || '%')
          AND (coalesce(tag4, '') = '' OR v.tag4 ILIKE '%' || tag4 || '%')
          AND (coalesce(tag5, '') = '' OR v.tag5 ILIKE '%' || tag5 || '%')
          AND (coalesce(showstudentswithlastyearos_all, true) OR NOT coalesce(showstudentswithlastyearos, false)
               OR students_has_amount(v.lastyearoutstandingamt))
          AND (coalesce(showstudentswithlastyearexcess_all, true) OR NOT coalesce(showstudentswithlastyearexcess, false)
               OR students_has_amount(v.lastyearexcessamt))
          AND (coalesce(customtag, '') = '' OR v.customtag ILIKE '%' || customtag || '%')
          AND (coalesce(showstudentswithcustomamount_all, true) OR NOT coalesce(showstudentswithcustomamount, false)
               OR students_has_amount(v.customamount))
          AND (coalesce(roleid, 0) = 0 OR v.roleid = roleid)
          AND (coalesce(staffinquiryid, 0) = 0 OR v.staffinquiryid = staffinquiryid)
          AND (coalesce(maritalstatusid, '') IN ('', '0') OR v.maritalstatusid::text = maritalstatusid)
          AND (coalesce(oldstaffid, '') = '' OR v.oldstaffid ILIKE '%' || oldstaffid || '%')
          AND (coalesce(stafftag1, '') = '' OR v.stafftag1 ILIKE '%' || stafftag1 || '%')
          AND (coalesce(stafftag2, '') = '' OR v.stafftag2 ILIKE '%' || stafftag2 || '%')
          AND (coalesce(stafftag3, '') = '' OR v.stafftag3 ILIKE '%' || stafftag3 || '%')
          AND (coalesce(stafftag4, '') = '' OR v.stafftag4 ILIKE '%' || stafftag4 || '%')
        ORDER BY v.classname, v.divisionname, v.rollnumber, v.firstname, v.lastname, v.admissionid) t));
END $$;

-- GetClassStudent: the students of a division (or of a division name, or one admission / enrollment number)
-- in a school year, by roll number.
CREATE FUNCTION usp_sch_classstudents_select(boardclassdivisionid integer, divisionid integer, admissionid bigint,
    enrollmentno text, schoolyearid integer, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Students', 'Student', (SELECT json_agg(t) FROM (
        SELECT v.studentid AS "StudentID", v.admissionid AS "AdmissionID", v.enrollmentno AS "EnrollmentNo",
               v.rollnumber AS "Rollnumber", v.firstname AS "Firstname", v.lastname AS "Lastname",
               trim(coalesce(v.firstname, '') || ' ' || coalesce(v.lastname, '')) AS "Name",
               v.gender AS "Gender", v.boardclassid AS "BoardclassID", v.boardclassdivisionid AS "BoardclassdivisionID",
               v.divisionid AS "DivisionID", v.classname AS "Classname", v.divisionname AS "Divisionname",
               v.schoolyearid AS "SchoolyearID"
        FROM students_admission v
        WHERE NOT v.iscanceled
          AND (coalesce(boardclassdivisionid, 0) = 0 OR v.boardclassdivisionid = boardclassdivisionid)
          AND (coalesce(divisionid, 0) = 0 OR v.divisionid = divisionid)
          AND (coalesce(admissionid, 0) = 0 OR v.admissionid = admissionid)
          AND (coalesce(enrollmentno, '') = '' OR v.enrollmentno = enrollmentno)
          AND (coalesce(schoolyearid, 0) = 0 OR v.schoolyearid = schoolyearid)
        ORDER BY v.rollnumber, v.firstname, v.lastname, v.admissionid) t));
END $$;
