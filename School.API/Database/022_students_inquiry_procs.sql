-- Students area: admission inquiries (SchoolService InsertInquiry/UpdateInquiry with their sources, siblings
-- and contact modes; GetInquiry and the lists beside it). Conventions as in 021_students_masters_procs.sql.

-- The next running number of a kind (InquiryNo, ApplicationNo, EnrollmentNo) in a school year: from the
-- masters' autonumber row of that kind (Prefix || LastID, LastID moved on) where the year has one, else one
-- more than the highest number given so far (inquiry and application numbers count within the school year,
-- enrollment numbers stay with the student from year to year and count over all years).
CREATE FUNCTION students_next_number(p_schoolyearid integer, p_kind text)
RETURNS text LANGUAGE plpgsql AS $$
DECLARE r record;
BEGIN
    UPDATE autonumber a SET lastid = a.lastid + 1, modifydate = now()
    WHERE a.schoolyearid = p_schoolyearid AND a.autonumberttype = p_kind
    RETURNING coalesce(a.prefix, '') AS prefix, a.lastid INTO r;
    IF FOUND THEN
        RETURN r.prefix || r.lastid;
    END IF;
    RETURN 1 + coalesce(CASE p_kind
        WHEN 'InquiryNo' THEN (SELECT max(i.inquiryno::bigint) FROM inquiry i
                               WHERE i.schoolyearid = p_schoolyearid AND i.inquiryno ~ '^[0-9]{1,18}$')
        WHEN 'ApplicationNo' THEN (SELECT max(a.applicationno::bigint) FROM admission a
                                   WHERE a.schoolyearid = p_schoolyearid AND a.applicationno ~ '^[0-9]{1,18}$')
        ELSE (SELECT max(a.enrollmentno::bigint) FROM admission a WHERE a.enrollmentno ~ '^[0-9]{1,18}$') END, 0);
END $$;

-- Inquiries ----------------------------------------------------------------------------------------------

-- InsertInquiry: ExecuteScalar reads the new InquiryID, the output parameter @InquiryNo the number given.
CREATE FUNCTION usp_sch_inquiry_insert(schoolyearid integer, referencenumber text, firstname text, lastname text,
    fathername text, mothername text, dateofbirth timestamp, address text, residenceno text, mobileno text,
    email text, currentschool text, currentboardid integer, currentclassid integer, schoolid integer,
    academicyearid integer, boardid integer, classid integer, attendedday timestamp, admissionstatus boolean,
    kittaken boolean, kitnumber text, createdby integer, inquiryforacademicyear text, tagfield text,
    tagfield1 text, inqforschid integer, inqforid integer, OUT inquiryid bigint, OUT inquiryno text)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    inquiryno := students_next_number(schoolyearid, 'InquiryNo');
    INSERT INTO inquiry AS i (schoolyearid, inquiryno, referencenumber, firstname, lastname, fathername,
        mothername, dateofbirth, address, residenceno, mobileno, email, currentschool, currentboardid,
        currentclassid, schoolid, academicyearid, boardid, classid, inqforschid, inqforid, attendedday,
        admissionstatus, kittaken, kitnumber, inquiryforacademicyear, tagfield, tagfield1, createdby)
    VALUES (schoolyearid, inquiryno, referencenumber, firstname, lastname, fathername, mothername, dateofbirth,
        address, residenceno, mobileno, email, currentschool, currentboardid, currentclassid, schoolid,
        academicyearid, boardid, classid, inqforschid, inqforid, attendedday, coalesce(admissionstatus, false),
        coalesce(kittaken, false), kitnumber, inquiryforacademicyear, tagfield, tagfield1, createdby)
    RETURNING i.inquiryid INTO inquiryid;
END $$;

CREATE FUNCTION usp_sch_inquiry_update(inquiryid bigint, referencenumber text, firstname text, lastname text,
    fathername text, mothername text, dateofbirth timestamp, address text, residenceno text, mobileno text,
    email text, currentschool text, currentboardid integer, currentclassid integer, schoolid integer,
    academicyearid integer, boardid integer, classid integer, attendedday timestamp, admissionstatus boolean,
    kittaken boolean, kitnumber text, createdby integer, inquiryforacademicyear text, tagfield text,
    tagfield1 text, inqforschid integer, inqforid integer)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE inquiry AS i SET referencenumber = referencenumber, firstname = firstname,
        lastname = lastname, fathername = fathername, mothername = mothername, dateofbirth = dateofbirth,
        address = address, residenceno = residenceno, mobileno = mobileno, email = email,
        currentschool = currentschool, currentboardid = currentboardid, currentclassid = currentclassid,
        schoolid = schoolid, academicyearid = academicyearid, boardid = boardid, classid = classid,
        inqforschid = inqforschid, inqforid = inqforid, attendedday = attendedday,
        admissionstatus = coalesce(admissionstatus, false), kittaken = coalesce(kittaken, false),
        kitnumber = kitnumber, inquiryforacademicyear = inquiryforacademicyear, tagfield = tagfield,
        tagfield1 = tagfield1, modifydate = now()
    WHERE i.inquiryid = inquiryid RETURNING i.inquiryid;
END $$;

CREATE FUNCTION usp_sch_inquiry_delete(inquiryid bigint)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM inquiry AS i WHERE i.inquiryid = inquiryid RETURNING i.inquiryid;
END $$;

-- GetInquiry. AdmissionStatusID 1 lists the inquiries that came to an admission, 2 those that did not;
-- InquirywithKit / InquirywithoutKit keep those that took (did not take) a kit; Area and Pincode are looked
-- for in the address; Showall adds no filter of its own.
CREATE FUNCTION usp_sch_inquiry_select(inquiryid bigint, schoolyearid integer, inquiryno text, referencenumber text,
    firstname text, lastname text, schoolid integer, academicyearid integer, boardid integer, classid integer,
    showall boolean, kitnumber text, fromdateofbirth timestamp, todateofbirth timestamp, area text, pincode text,
    residenceno text, mobileno text, email text, attendedstartdate timestamp, attendedenddate timestamp,
    admissionstatusid tinyint, inquirywithkit boolean, inquirywithoutkit boolean, inquirysourceid tinyint,
    inquiryforacademicyear text, inqforschid tinyint, inqforid tinyint, contactmodeid tinyint, tagfield text,
    tagfield1 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Inquiries', 'Inquiry', (SELECT json_agg(t) FROM (
        SELECT i.inquiryid AS "InquiryID", i.schoolyearid AS "SchoolyearID", i.inquiryno AS "InquiryNo",
               i.referencenumber AS "Referencenumber", i.firstname AS "Firstname", i.lastname AS "Lastname",
               i.fathername AS "Fathername", i.mothername AS "Mothername", i.dateofbirth AS "Dateofbirth",
               i.address AS "Address", i.residenceno AS "Residenceno", i.mobileno AS "Mobileno",
               i.email AS "Email", i.currentschool AS "CurrentSchool", i.currentboardid AS "CurrentBoardID",
               i.currentclassid AS "CurrentClassID", i.schoolid AS "SchoolID", i.academicyearid AS "AcademicYearID",
               i.boardid AS "BoardID", b.boardname AS "Boardname", i.classid AS "ClassID", c.classname AS "Classname",
               i.inqforschid AS "InqForSchId", i.inqforid AS "InqForId", i.attendedday AS "AttendedDay",
               i.admissionstatus AS "AdmissionStatus", i.kittaken AS "Kittaken", i.kitnumber AS "Kitnumber",
               i.inquiryforacademicyear AS "InquiryForAcademicYear", i.tagfield AS "Tagfield",
               i.tagfield1 AS "Tagfield1", i.createdby AS "CreatedBy", i.createdate AS "CreateDate"
        FROM inquiry i
        LEFT JOIN board b ON b.boardid = i.boardid
        LEFT JOIN class c ON c.classid = i.classid
        WHERE (coalesce(inquiryid, 0) = 0 OR i.inquiryid = inquiryid)
          AND (coalesce(schoolyearid, 0) = 0 OR i.schoolyearid = schoolyearid)
          AND (coalesce(inquiryno, '') = '' OR i.inquiryno ILIKE '%' || inquiryno || '%')
          AND (coalesce(referencenumber, '') = '' OR i.referencenumber ILIKE '%' || referencenumber || '%')
          AND (coalesce(firstname, '') = '' OR i.firstname ILIKE '%' || firstname || '%')
          AND (coalesce(lastname, '') = '' OR i.lastname ILIKE '%' || lastname || '%')
          AND (coalesce(schoolid, 0) = 0 OR i.schoolid = schoolid)
          AND (coalesce(academicyearid, 0) = 0 OR i.academicyearid = academicyearid)
          AND (coalesce(boardid, 0) = 0 OR i.boardid = boardid)
          AND (coalesce(classid, 0) = 0 OR i.classid = classid)
          AND (coalesce(kitnumber, '') = '' OR i.kitnumber ILIKE '%' || kitnumber || '%')
          AND (coalesce(fromdateofbirth, '1900-01-01') = '1900-01-01' OR i.dateofbirth >= fromdateofbirth)
          AND (coalesce(todateofbirth, '1900-01-01') = '1900-01-01' OR i.dateofbirth < todateofbirth::date + 1)
          AND (coalesce(area, '') = '' OR i.address ILIKE '%' || area || '%')
          AND (coalesce(pincode, '') = '' OR i.address ILIKE '%' || pincode || '%')
          AND (coalesce(residenceno, '') = '' OR i.residenceno ILIKE '%' || residenceno || '%')
          AND (coalesce(mobileno, '') = '' OR i.mobileno ILIKE '%' || mobileno || '%')
          AND (coalesce(email, '') = '' OR i.email ILIKE '%' || email || '%')
          AND (coalesce(attendedstartdate, '1900-01-01') = '1900-01-01' OR i.attendedday >= attendedstartdate)
          AND (coalesce(attendedenddate, '1900-01-01') = '1900-01-01' OR i.attendedday < attendedenddate::date + 1)
          AND (coalesce(admissionstatusid, 0) = 0 OR i.admissionstatus = (admissionstatusid = 1))
          AND (coalesce(inquirywithkit, false) = coalesce(inquirywithoutkit, false)
               OR i.kittaken = coalesce(inquirywithkit, false))
          AND (coalesce(inquirysourceid, 0) = 0 OR EXISTS (SELECT 1 FROM inquirysourcemap m
               WHERE m.inquiryid = i.inquiryid AND m.inquirysourceid = inquirysourceid))
          AND (coalesce(inquiryforacademicyear, '') = '' OR i.inquiryforacademicyear = inquiryforacademicyear)
          AND (coalesce(inqforschid, 0) = 0 OR i.inqforschid = inqforschid)
          AND (coalesce(inqforid, 0) = 0 OR i.inqforid = inqforid)
          AND (coalesce(contactmodeid, 0) = 0 OR EXISTS (SELECT 1 FROM inquirymodeofcontact mc
               WHERE mc.inquiryid = i.inquiryid AND mc.modeofcontactid = contactmodeid AND mc.isactive))
          AND (coalesce(tagfield, '') = '' OR i.tagfield ILIKE '%' || tagfield || '%')
          AND (coalesce(tagfield1, '') = '' OR i.tagfield1 ILIKE '%' || tagfield1 || '%')
        ORDER BY i.inquiryid) t));
END $$;

-- Sources, siblings and contact modes of an inquiry -------------------------------------------------------

-- ModifyInquirySourcemap: maps the source to the inquiry, or (Fordelete) takes the mapping away; returns the
-- source's id either way.
CREATE FUNCTION usp_sch_inquirysourcemap_modify(inquiryid bigint, inquirysourceid tinyint, createdby integer,
    fordelete boolean)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF fordelete THEN
        DELETE FROM inquirysourcemap m WHERE m.inquiryid = inquiryid AND m.inquirysourceid = inquirysourceid;
    ELSE
        INSERT INTO inquirysourcemap AS m (inquiryid, inquirysourceid, createdby)
        VALUES (inquiryid, inquirysourceid, createdby) ON CONFLICT DO NOTHING;
    END IF;
    RETURN inquirysourceid;
END $$;

CREATE FUNCTION usp_sch_inquirysourcemap_select(inquiryid bigint)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Inquirysources', 'Inquirysource', (SELECT json_agg(t) FROM (
        SELECT m.inquiryid AS "InquiryID", s.inquirysourceid AS "InquirysourceID", s.sourcename AS "Sourcename"
        FROM inquirysourcemap m JOIN inquirysource s ON s.inquirysourceid = m.inquirysourceid
        WHERE m.inquiryid = inquiryid
        ORDER BY s.inquirysourceid) t));
END $$;

-- InsertUpdateInquirySiblingInfo: a StudentsiblingID updates that sibling of the inquiry, none adds one;
-- returns the sibling's id.
CREATE FUNCTION usp_sch_inquirysiblinginfo_insert_update(studentsiblingid integer, siblingclassid integer,
    siblingboardid integer, siblingschool text, createdby integer, siblinggender text, remarks text,
    siblingname text, inquiryid bigint, isupdate boolean)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id bigint;
BEGIN
    IF coalesce(studentsiblingid, 0) > 0 THEN
        UPDATE studentsibling s SET siblingclassid = siblingclassid, siblingboardid = siblingboardid,
            siblingschool = siblingschool, siblinggender = siblinggender, remarks = remarks,
            siblingname = siblingname, modifydate = now()
        WHERE s.studentsiblingid = studentsiblingid AND s.inquiryid = inquiryid
        RETURNING s.studentsiblingid INTO id;
        RETURN id;
    END IF;
    INSERT INTO studentsibling AS s (inquiryid, siblingname, siblinggender, siblingschool, siblingboardid,
        siblingclassid, remarks, createdby)
    VALUES (inquiryid, siblingname, siblinggender, siblingschool, siblingboardid, siblingclassid, remarks, createdby)
    RETURNING s.studentsiblingid INTO id;
    RETURN id;
END $$;

-- GetSiblingDetails: the siblings of an inquiry, as InquirySiblingInfo elements.
CREATE FUNCTION usp_sch_inquirysiblingdetails_select(inquiryid bigint)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('InquirySiblingDetail', 'InquirySiblingInfo', (SELECT json_agg(t) FROM (
        SELECT s.studentsiblingid AS "StudentsiblingID", s.inquiryid AS "InquiryID", s.siblingname AS "Siblingname",
               s.siblinggender AS "Gender", s.siblingboardid AS "SiblingboardID", b.boardname AS "Boardname",
               s.siblingclassid AS "SiblingclassID", c.classname AS "Classname", s.remarks AS "Remarks",
               s.createdby AS "CreatedBy"
        FROM studentsibling s
        LEFT JOIN board b ON b.boardid = s.siblingboardid
        LEFT JOIN class c ON c.classid = s.siblingclassid
        WHERE s.inquiryid = inquiryid
        ORDER BY s.studentsiblingid) t));
END $$;

-- InsertUpdateInquiryContactModeInfo: one row per inquiry and contact mode (MOdeofContactDetailID picks an
-- existing one); returns its id.
CREATE FUNCTION usp_sch_inquirymodeofcontact_insert_update(modeofcontactdetailid integer, modeofcontactid integer,
    inquiryid bigint, isactive boolean, createdby integer, tag1 integer, tag2 integer, tag3 text, tag4 text,
    tag5 text)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id integer;
BEGIN
    IF coalesce(modeofcontactdetailid, 0) > 0 THEN
        UPDATE inquirymodeofcontact m SET modeofcontactid = modeofcontactid, isactive = coalesce(isactive, true),
            tag1 = tag1, tag2 = tag2, tag3 = tag3, tag4 = tag4, tag5 = tag5, modifydate = now()
        WHERE m.modeofcontactdetailid = modeofcontactdetailid
        RETURNING m.modeofcontactdetailid INTO id;
        RETURN id;
    END IF;
    INSERT INTO inquirymodeofcontact AS m (inquiryid, modeofcontactid, isactive, tag1, tag2, tag3, tag4, tag5,
        createdby)
    VALUES (inquiryid, modeofcontactid, coalesce(isactive, true), tag1, tag2, tag3, tag4, tag5, createdby)
    ON CONFLICT ON CONSTRAINT inquirymodeofcontact_inquiryid_modeofcontactid_key DO UPDATE SET isactive = excluded.isactive, tag1 = excluded.tag1,
        tag2 = excluded.tag2, tag3 = excluded.tag3, tag4 = excluded.tag4, tag5 = excluded.tag5, modifydate = now()
    RETURNING m.modeofcontactdetailid INTO id;
    RETURN id;
END $$;

-- GetContactModeDetails: the inquiry's contact modes, as the ContactModeInfo rows that
-- InsertUpdateInquiryContactModeInfo keeps.
CREATE FUNCTION usp_sch_inquirycontactmodedetails_select(inquiryid bigint)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('InquiryContactModeDetails', 'ContactModeInfo', (SELECT json_agg(t) FROM (
        SELECT m.modeofcontactdetailid AS "MOdeofContactDetailID", m.modeofcontactid AS "ContactModeId",
               m.isactive AS "IsActive", m.createdby AS "CreatedBy", m.tag1 AS "Tag1", m.tag2 AS "Tag2",
               m.tag3 AS "Tag3", m.tag4 AS "Tag4", m.tag5 AS "Tag5"
        FROM inquirymodeofcontact m
        WHERE m.inquiryid = inquiryid
        ORDER BY m.modeofcontactid) t));
END $$;
