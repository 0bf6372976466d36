-- Students area: a student's records (SchoolService: addresses, contact numbers, other information,
-- documents, photos, previous schools, siblings; ModifyStudentTag). Conventions as in
-- 021_students_masters_procs.sql. The address, number, information and document of a type are one per student:
-- saving one again replaces it (the screens save the whole list).

-- Addresses ----------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_studentaddress_insert(informationtypeid tinyint, studentid bigint, address text, area text,
    pincode text, preferred boolean, createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id bigint;
BEGIN
    INSERT INTO studentaddress AS a (studentid, informationtypeid, address, area, pincode, preferred, createdby)
    VALUES (studentid, informationtypeid, address, area, pincode, coalesce(preferred, false), createdby)
    ON CONFLICT ON CONSTRAINT studentaddress_studentid_informationtypeid_key DO UPDATE
        SET address = excluded.address, area = excluded.area, pincode = excluded.pincode,
            preferred = excluded.preferred, modifydate = now()
    RETURNING a.studentaddressid INTO id;
    RETURN id;
END $$;

CREATE FUNCTION usp_sch_studentaddress_delete(informationtypeid tinyint, studentid bigint)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM studentaddress AS a WHERE a.studentid = studentid AND a.informationtypeid = informationtypeid
    RETURNING a.studentaddressid;
END $$;

-- GetStudentAddress: Preferred set keeps the preferred address only, unless Showall is set.
CREATE FUNCTION usp_sch_studentaddress_select(studentid bigint, informationtypeid tinyint, address text, area text,
    pincode text, preferred boolean, showall boolean, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Addresses', 'Address', (SELECT json_agg(t) FROM (
        SELECT a.studentaddressid AS "StudentaddressID", a.studentid AS "StudentID",
               a.informationtypeid AS "InformationtypeID", a.address AS "Address", a.area AS "Area",
               a.pincode AS "Pincode", a.preferred AS "Preferred", a.createdby AS "CreatedBy",
               a.createdate AS "CreateDate", a.modifydate AS "ModifyDate"
        FROM studentaddress a
        WHERE (coalesce(studentid, 0) = 0 OR a.studentid = studentid)
          AND (coalesce(informationtypeid, 0) = 0 OR a.informationtypeid = informationtypeid)
          AND (coalesce(address, '') = '' OR a.address ILIKE '%' || address || '%')
          AND (coalesce(area, '') = '' OR a.area ILIKE '%' || area || '%')
          AND (coalesce(pincode, '') = '' OR a.pincode ILIKE '%' || pincode || '%')
          AND (coalesce(showall, true) OR NOT coalesce(preferred, false) OR a.preferred)
        ORDER BY a.studentid, a.informationtypeid) t));
END $$;

-- Contact numbers ----------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_studentcontactnumber_insert(informationtypeid tinyint, studentid bigint, contactnumber text,
    preferred boolean, createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id bigint;
BEGIN
    INSERT INTO studentcontactnumber AS c (studentid, informationtypeid, contactnumber, preferred, createdby)
    VALUES (studentid, informationtypeid, contactnumber, coalesce(preferred, false), createdby)
    ON CONFLICT ON CONSTRAINT studentcontactnumber_studentid_informationtypeid_key DO UPDATE
        SET contactnumber = excluded.contactnumber, preferred = excluded.preferred, modifydate = now()
    RETURNING c.studentcontactnumberid INTO id;
    RETURN id;
END $$;

CREATE FUNCTION usp_sch_studentcontactnumber_delete(informationtypeid tinyint, studentid bigint)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM studentcontactnumber AS c
    WHERE c.studentid = studentid AND c.informationtypeid = informationtypeid RETURNING c.studentcontactnumberid;
END $$;

CREATE FUNCTION usp_sch_studentcontactnumber_select(studentid bigint, informationtypeid tinyint, contactnumber text,
    preferred boolean, showall boolean, usertype text, search1 text, search2 text, search3 text, search4 text,
    search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Contacnumbers', 'Contacnumber', (SELECT json_agg(t) FROM (
        SELECT c.studentcontactnumberid AS "StudentcontactnumberID", c.studentid AS "StudentID",
               c.informationtypeid AS "InformationtypeID", c.contactnumber AS "Contactnumber",
               c.preferred AS "Preferred", c.createdby AS "CreatedBy", c.createdate AS "CreateDate",
               c.modifydate AS "ModifyDate"
        FROM studentcontactnumber c
        WHERE (coalesce(studentid, 0) = 0 OR c.studentid = studentid)
          AND (coalesce(informationtypeid, 0) = 0 OR c.informationtypeid = informationtypeid)
          AND (coalesce(contactnumber, '') = '' OR c.contactnumber ILIKE '%' || contactnumber || '%')
          AND (coalesce(showall, true) OR NOT coalesce(preferred, false) OR c.preferred)
        ORDER BY c.studentid, c.informationtypeid) t));
END $$;

-- Other information --------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_studentotherinformation_insert(informationtypeid tinyint, studentid bigint,
    otherinformation text, createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id bigint;
BEGIN
    INSERT INTO studentotherinformation AS o (studentid, informationtypeid, otherinformation, createdby)
    VALUES (studentid, informationtypeid, otherinformation, createdby)
    ON CONFLICT ON CONSTRAINT studentotherinformation_studentid_informationtypeid_key DO UPDATE
        SET otherinformation = excluded.otherinformation, modifydate = now()
    RETURNING o.studentotherinformationid INTO id;
    RETURN id;
END $$;

CREATE FUNCTION usp_sch_studentotherinformation_select(studentid bigint, informationtypeid tinyint,
    otherinformation text, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Otherinformations', 'Otherinformation', (SELECT json_agg(t) FROM (
        SELECT o.studentotherinformationid AS "StudentOtherinformationID", o.studentid AS "StudentID",
               o.informationtypeid AS "InformationtypeID", o.otherinformation AS "OtherInformation",
               o.createdby AS "CreatedBy", o.createdate AS "CreateDate", o.modifydate AS "ModifyDate"
        FROM studentotherinformation o
        WHERE (coalesce(studentid, 0) = 0 OR o.studentid = studentid)
          AND (coalesce(informationtypeid, 0) = 0 OR o.informationtypeid = informationtypeid)
          AND (coalesce(otherinformation, '') = '' OR o.otherinformation ILIKE '%' || otherinformation || '%')
        ORDER BY o.studentid, o.informationtypeid) t));
END $$;

-- DeleteStudentOtherInformation: the student's other information of that type; returns the number deleted.
CREATE FUNCTION usp_sch_studentotherinformation_delete(informationtypeid tinyint, studentid bigint)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE n integer;
BEGIN
    DELETE FROM studentotherinformation o WHERE o.studentid = studentid AND o.informationtypeid = informationtypeid;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Documents ----------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_studentdocument_insert(documentid tinyint, studentid bigint, submitted boolean,
    notapplicable boolean, remark text, createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id bigint;
BEGIN
    INSERT INTO studentdocument AS d (studentid, documentid, submitted, notapplicable, remark, createdby)
    VALUES (studentid, documentid, coalesce(submitted, false), coalesce(notapplicable, false), remark, createdby)
    ON CONFLICT ON CONSTRAINT studentdocument_studentid_documentid_key DO UPDATE
        SET submitted = excluded.submitted, notapplicable = excluded.notapplicable, remark = excluded.remark,
            modifydate = now()
    RETURNING d.studentdocumentid INTO id;
    RETURN id;
END $$;

CREATE FUNCTION usp_sch_studentdocument_delete(documentid tinyint, studentid bigint)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM studentdocument AS d WHERE d.studentid = studentid AND d.documentid = documentid
    RETURNING d.studentdocumentid;
END $$;

-- GetStudentDocument: Submitted set keeps the submitted documents only, unless Showall is set.
CREATE FUNCTION usp_sch_studentdocument_select(studentid bigint, documentid tinyint, remark text, submitted boolean,
    showall boolean, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Studentdocuments', 'Studentdocument', (SELECT json_agg(t) FROM (
        SELECT d.studentdocumentid AS "StudentdocumentID", d.studentid AS "StudentID", d.documentid AS "DocumentID",
               m.documentname AS "Documentname", d.submitted AS "Submitted", d.notapplicable AS "Notapplicable",
               d.remark AS "Remark", d.createdby AS "CreatedBy", d.createdate AS "CreateDate",
               d.modifydate AS "ModifyDate"
        FROM studentdocument d
        LEFT JOIN document m ON m.documentid = d.documentid
        WHERE (coalesce(studentid, 0) = 0 OR d.studentid = studentid)
          AND (coalesce(documentid, 0) = 0 OR d.documentid = documentid)
          AND (coalesce(remark, '') = '' OR d.remark ILIKE '%' || remark || '%')
          AND (coalesce(showall, true) OR NOT coalesce(submitted, false) OR d.submitted)
        ORDER BY d.studentid, m.sequenceno, d.documentid) t));
END $$;

-- Photos -------------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_studentphoto_insert(studentid bigint, schoolyearid integer, title text, photo1 text,
    photo2 text, photo3 text, photo4 text, photo5 text, photo6 text, isactive boolean, createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id bigint;
BEGIN
    INSERT INTO studentphoto AS p (studentid, schoolyearid, title, photo1, photo2, photo3, photo4, photo5, photo6,
        isactive, createdby)
    VALUES (studentid, nullif(schoolyearid, 0), title, photo1, photo2, photo3, photo4, photo5, photo6,
        coalesce(isactive, true), createdby)
    RETURNING p.studentphotoid INTO id;
    RETURN id;
END $$;

CREATE FUNCTION usp_sch_studentphoto_update(studentphotoid bigint, studentid bigint, title text, photo1 text,
    photo2 text, photo3 text, photo4 text, photo5 text, photo6 text, isactive boolean, createdby integer)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE studentphoto AS p SET title = title, photo1 = photo1, photo2 = photo2, photo3 = photo3,
        photo4 = photo4, photo5 = photo5, photo6 = photo6, isactive = coalesce(isactive, true), modifydate = now()
    WHERE p.studentphotoid = studentphotoid AND p.studentid = studentid RETURNING p.studentphotoid;
END $$;

CREATE FUNCTION usp_sch_studentphoto_delete(studentphotoid bigint, studentid bigint)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM studentphoto AS p WHERE p.studentphotoid = studentphotoid AND p.studentid = studentid
    RETURNING p.studentphotoid;
END $$;

-- GetStudentPhoto: IsActive set keeps the active photos only, unless Showall is set.
CREATE FUNCTION usp_sch_studentphoto_select(studentid bigint, schoolyearid integer, title text, isactive boolean,
    showall boolean, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Studentphotos', 'Studentphoto', (SELECT json_agg(t) FROM (
        SELECT p.studentphotoid AS "StudentphotoID", p.studentid AS "StudentID", p.schoolyearid AS "SchoolyearID",
               p.title AS "Title", p.photo1 AS "Photo1", p.photo2 AS "Photo2", p.photo3 AS "Photo3",
               p.photo4 AS "Photo4", p.photo5 AS "Photo5", p.photo6 AS "Photo6", p.isactive AS "IsActive",
               p.createdby AS "CreatedBy", p.createdate AS "CreateDate"
        FROM studentphoto p
        WHERE (coalesce(studentid, 0) = 0 OR p.studentid = studentid)
          AND (coalesce(schoolyearid, 0) = 0 OR p.schoolyearid = schoolyearid)
          AND (coalesce(title, '') = '' OR p.title ILIKE '%' || title || '%')
          AND (coalesce(showall, true) OR NOT coalesce(isactive, false) OR p.isactive)
        ORDER BY p.studentid, p.studentphotoid) t));
END $$;

-- Previous schools ---------------------------------------------------------------------------------------

-- InsertStudentPreviousSchool: a StudentpreviousschoolID saves over that school of the student.
CREATE FUNCTION usp_sch_studentpreviousschool_insert(studentpreviousschoolid integer, studentid bigint, schoolid text,
    previousschoolname text, boardid integer, classid integer, joiningdate timestamp, leavingdate timestamp,
    tcno text, concession text, createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id bigint;
BEGIN
    IF coalesce(studentpreviousschoolid, 0) > 0 THEN
        UPDATE studentpreviousschool p SET schoolid = schoolid, previousschoolname = previousschoolname,
            boardid = boardid, classid = classid, joiningdate = students_date(joiningdate),
            leavingdate = students_date(leavingdate), tcno = tcno, concession = concession, modifydate = now()
        WHERE p.studentpreviousschoolid = studentpreviousschoolid AND p.studentid = studentid
        RETURNING p.studentpreviousschoolid INTO id;
        IF id IS NOT NULL THEN
            RETURN id;
        END IF;
    END IF;
    INSERT INTO studentpreviousschool AS p (studentid, schoolid, previousschoolname, boardid, classid, joiningdate,
        leavingdate, tcno, concession, createdby)
    VALUES (studentid, schoolid, previousschoolname, boardid, classid, students_date(joiningdate),
        students_date(leavingdate), tcno, concession, createdby)
    RETURNING p.studentpreviousschoolid INTO id;
    RETURN id;
END $$;

CREATE FUNCTION usp_sch_studentpreviousschool_update(studentpreviousschoolid integer, schoolid text,
    previousschoolname text, boardid integer, classid integer, joiningdate timestamp, leavingdate timestamp,
    tcno text, concession text, createdby integer)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE studentpreviousschool AS p SET schoolid = schoolid, previousschoolname = previousschoolname,
        boardid = boardid, classid = classid, joiningdate = students_date(joiningdate),
        leavingdate = students_date(leavingdate), tcno = tcno, concession = concession, modifydate = now()
    WHERE p.studentpreviousschoolid = studentpreviousschoolid RETURNING p.studentpreviousschoolid::bigint;
END $$;

CREATE FUNCTION usp_sch_studentpreviousschool_delete(studentpreviousschoolid integer, studentid bigint)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM studentpreviousschool AS p
    WHERE p.studentpreviousschoolid = studentpreviousschoolid AND p.studentid = studentid
    RETURNING p.studentpreviousschoolid::bigint;
END $$;

CREATE FUNCTION usp_sch_studentpreviousschool_select(studentid bigint, previousschoolname text, tcno text,
    concession text, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Previousschools', 'Previousschool', (SELECT json_agg(t) FROM (
        SELECT p.studentpreviousschoolid AS "StudentpreviousschoolID", p.studentid AS "StudentID",
               p.schoolid AS "SchoolID", p.previousschoolname AS "Previousschoolname", p.boardid AS "BoardID",
               b.boardname AS "Boardname", p.classid AS "ClassID", c.classname AS "Classname",
               p.joiningdate AS "Joiningdate", p.leavingdate AS "Leavingdate", p.tcno AS "TCNo",
               p.concession AS "Concession", p.createdby AS "CreatedBy", p.createdate AS "CreateDate"
        FROM studentpreviousschool p
        LEFT JOIN board b ON b.boardid = p.boardid
        LEFT JOIN class c ON c.classid = p.classid
        WHERE (coalesce(studentid, 0) = 0 OR p.studentid = studentid)
          AND (coalesce(previousschoolname, '') = '' OR p.previousschoolname ILIKE '%' || previousschoolname || '%')
          AND (coalesce(tcno, '') = '' OR p.tcno ILIKE '%' || tcno || '%')
          AND (coalesce(concession, '') = '' OR p.concession ILIKE '%' || concession || '%')
        ORDER BY p.studentid, p.joiningdate, p.studentpreviousschoolid) t));
END $$;

-- Siblings -----------------------------------------------------------------------------------------------

-- InsertStudentSibling: a StudentsiblingID saves over that sibling of the student.
CREATE FUNCTION usp_sch_studentsibling_insert(studentsiblingid integer, studentid bigint, siblingname text,
    siblinggender text, siblingschool text, siblingboardid integer, siblingclassid integer, createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id bigint;
BEGIN
    IF coalesce(studentsiblingid, 0) > 0 THEN
        UPDATE studentsibling s SET siblingname = siblingname, siblinggender = siblinggender,
            siblingschool = siblingschool, siblingboardid = siblingboardid, siblingclassid = siblingclassid,
            modifydate = now()
        WHERE s.studentsiblingid = studentsiblingid AND s.studentid = studentid
        RETURNING s.studentsiblingid INTO id;
        IF id IS NOT NULL THEN
            RETURN id;
        END IF;
    END IF;
    INSERT INTO studentsibling AS s (studentid, siblingname, siblinggender, siblingschool, siblingboardid,
        siblingclassid, createdby)
    VALUES (studentid, siblingname, siblinggender, siblingschool, siblingboardid, siblingclassid, createdby)
    RETURNING s.studentsiblingid INTO id;
    RETURN id;
END $$;

CREATE FUNCTION usp_sch_studentsibling_update(studentsiblingid integer, siblingname text, siblinggender text,
    siblingschool text, siblingboardid integer, siblingclassid integer, createdby integer)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE studentsibling AS s SET siblingname = siblingname, siblinggender = siblinggender,
        siblingschool = siblingschool, siblingboardid = siblingboardid, siblingclassid = siblingclassid,
        modifydate = now()
    WHERE s.studentsiblingid = studentsiblingid RETURNING s.studentsiblingid::bigint;
END $$;

CREATE FUNCTION usp_sch_studentsibling_delete(studentsiblingid integer, studentid bigint)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM studentsibling AS s WHERE s.studentsiblingid = studentsiblingid AND s.studentid = studentid
    RETURNING s.studentsiblingid::bigint;
END $$;

CREATE FUNCTION usp_sch_studentsibling_select(studentid bigint, siblingname text, siblinggender text,
    siblingschool text, siblingboardid integer, siblingclassid integer, usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Siblings', 'Sibling', (SELECT json_agg(t) FROM (
        SELECT s.studentsiblingid AS "StudentsiblingID", s.studentid AS "StudentID", s.siblingname AS "Siblingname",
               s.siblinggender AS "Siblinggender", s.siblingschool AS "Siblingschool",
               s.siblingboardid AS "SiblingboardID", b.boardname AS "Boardname", s.siblingclassid AS "SiblingclassID",
               c.classname AS "Classname", s.createdby AS "CreatedBy", s.createdate AS "CreateDate"
        FROM studentsibling s
        LEFT JOIN board b ON b.boardid = s.siblingboardid
        LEFT JOIN class c ON c.classid = s.siblingclassid
        WHERE s.studentid IS NOT NULL
          AND (coalesce(studentid, 0) = 0 OR s.studentid = studentid)
          AND (coalesce(siblingname, '') = '' OR s.siblingname ILIKE '%' || siblingname || '%')
          AND (coalesce(siblinggender, '') = '' OR s.siblinggender = siblinggender)
          AND (coalesce(siblingschool, '') = '' OR s.siblingschool ILIKE '%' || siblingschool || '%')
          AND (coalesce(siblingboardid, 0) = 0 OR s.siblingboardid = siblingboardid)
          AND (coalesce(siblingclassid, 0) = 0 OR s.siblingclassid = siblingclassid)
        ORDER BY s.studentid, s.studentsiblingid) t));
END $$;

-- Tags ---------------------------------------------------------------------------------------------------

-- ModifyStudentTag: a StudenttagID saves over that tag, none adds one (on the student's latest admission
-- where no AdmissionID is given); returns the tag's id.
CREATE FUNCTION usp_sch_studenttag_modify(studenttagid bigint, studentid bigint, admissionid bigint, tag1 text,
    tag2 text, isactive boolean, createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id bigint;
BEGIN
    IF coalesce(studenttagid, 0) > 0 THEN
        UPDATE studenttag t SET tag1 = tag1, tag2 = tag2, isactive = coalesce(isactive, true), modifydate = now()
        WHERE t.studenttagid = studenttagid RETURNING t.studenttagid INTO id;
        RETURN id;
    END IF;
    INSERT INTO studenttag AS t (studentid, admissionid, tag1, tag2, isactive, createdby)
    VALUES (studentid, coalesce(nullif(admissionid, 0), (SELECT a.admissionid FROM admission a
            WHERE a.studentid = studentid ORDER BY a.schoolyearid DESC, a.admissionid DESC LIMIT 1)),
        tag1, tag2, coalesce(isactive, true), createdby)
    RETURNING t.studenttagid INTO id;
    RETURN id;
END $$;
