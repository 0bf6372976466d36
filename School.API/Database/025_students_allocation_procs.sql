-- Students area: division and house allocation (SchoolService InsertAdmissionDivision, InsertAdmissionDivisionHouse,
-- the two selects, DeleteAdmissionDivision, the bulk AdmissionDivision/AdmissionHouse_Attachment_multi) and
-- Admission_SetActive. Conventions as in 021_students_masters_procs.sql.

-- A comma list of ids ("3,5,8") as integers; blanks and non-numbers are left out.
CREATE FUNCTION students_id_list(p text) RETURNS integer[] LANGUAGE sql IMMUTABLE AS $$
    SELECT coalesce(array_agg(trim(x)::integer ORDER BY o), '{}')
    FROM unnest(string_to_array(coalesce(p, ''), ',')) WITH ORDINALITY AS u(x, o)
    WHERE trim(x) ~ '^[0-9]+$';
$$;

-- A message as the data layer writes it (SqlUtil.GetMessageXML), for the procedures whose text goes to the
-- caller as it is.
CREATE FUNCTION students_message(p_code integer, p_msg text, p_id bigint) RETURNS text LANGUAGE sql IMMUTABLE AS $$
    SELECT '<message code="' || p_code || '" msg="' || p_msg || '" id="' || p_id || '" />';
$$;

-- Divisions ----------------------------------------------------------------------------------------------

-- InsertAdmissionDivision: puts the admission into the division (BoardclassdivisionID, else DivisionID of the
-- admission's board class) with its roll number; an active row already there is saved over, another active
-- division of the admission is closed. Returns the AdmissiondivisionID.
CREATE FUNCTION usp_sch_admissiondivision_insert(admissionid bigint, boardclassdivisionid integer, fromdate timestamp,
    todate timestamp, rollnumber tinyint, isactive boolean, createdby integer, partoftransaction boolean,
    divisionid integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    bcd integer := students_boardclassdivision((SELECT a.boardclassid FROM admission a WHERE a.admissionid = admissionid),
                                                boardclassdivisionid, divisionid);
    id integer;
BEGIN
    SELECT ad.admissiondivisionid INTO id FROM admissiondivision ad
    WHERE ad.admissionid = admissionid AND ad.boardclassdivisionid = bcd AND ad.isactive;
    IF id IS NOT NULL THEN
        UPDATE admissiondivision ad SET fromdate = coalesce(students_date(fromdate), ad.fromdate),
            todate = students_date(todate), rollnumber = coalesce(rollnumber, 0), isactive = coalesce(isactive, true),
            modifydate = now()
        WHERE ad.admissiondivisionid = id;
        RETURN id;
    END IF;
    IF coalesce(isactive, true) THEN
        UPDATE admissiondivision ad SET isactive = false, todate = coalesce(ad.todate, students_date(fromdate)),
            modifydate = now()
        WHERE ad.admissionid = admissionid AND ad.isactive;
    END IF;
    INSERT INTO admissiondivision AS ad (admissionid, boardclassdivisionid, fromdate, todate, rollnumber, isactive,
        createdby)
    VALUES (admissionid, bcd, students_date(fromdate), students_date(todate), coalesce(rollnumber, 0),
        coalesce(isactive, true), createdby)
    RETURNING ad.admissiondivisionid INTO id;
    RETURN id;
END $$;

CREATE FUNCTION usp_sch_admissiondivision_delete(admissiondivisionid integer, admissionid bigint)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM admissiondivision AS ad
    WHERE ad.admissiondivisionid = admissiondivisionid AND (coalesce(admissionid, 0) = 0 OR ad.admissionid = admissionid)
    RETURNING ad.admissiondivisionid;
END $$;

-- GetAdmissionDivision: the division rows of admissions; IsActive set keeps the active ones unless Showall.
CREATE FUNCTION usp_sch_admissiondivision_select(admissiondivisionid integer, admissionid bigint,
    boardclassdivisionid integer, divisionid integer, schoolyearboardid integer, boardclassid integer,
    isactive boolean, showall boolean, usertype text, search1 text, search2 text, search3 text, search4 text,
    search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Admissiondivisions', 'Admissiondivision', (SELECT json_agg(t) FROM (
        SELECT ad.admissiondivisionid AS "AdmissiondivisionID", ad.admissionid AS "AdmissionID",
               a.studentid AS "StudentID", s.firstname AS "Firstname", s.lastname AS "Lastname",
               a.enrollmentno AS "EnrollmentNo", ad.boardclassdivisionid AS "BoardclassdivisionID",
               bcd.boardclassid AS "BoardclassID", bc.schoolyearboardid AS "SchoolyearboardID",
               bcd.divisionid AS "DivisionID", d.divisionname AS "Divisionname", c.classname AS "Classname",
               ad.fromdate AS "Fromdate", ad.todate AS "Todate", ad.rollnumber AS "Rollnumber",
               ad.isactive AS "IsActive", ad.createdby AS "CreatedBy", ad.createdate AS "CreateDate"
        FROM admissiondivision ad
        JOIN admission a ON a.admissionid = ad.admissionid
        JOIN student s ON s.studentid = a.studentid
        JOIN boardclassdivision bcd ON bcd.boardclassdivisionid = ad.boardclassdivisionid
        JOIN boardclass bc ON bc.boardclassid = bcd.boardclassid
        JOIN class c ON c.classid = bc.classid
        JOIN division d ON d.divisionid = bcd.divisionid
        WHERE (coalesce(admissiondivisionid, 0) = 0 OR ad.admissiondivisionid = admissiondivisionid)
          AND (coalesce(admissionid, 0) = 0 OR ad.admissionid = admissionid)
          AND (coalesce(boardclassdivisionid, 0) = 0 OR ad.boardclassdivisionid = boardclassdivisionid)
          AND (coalesce(divisionid, 0) = 0 OR bcd.divisionid = divisionid)
          AND (coalesce(schoolyearboardid, 0) = 0 OR bc.schoolyearboardid = schoolyearboardid)
          AND (coalesce(boardclassid, 0) = 0 OR bcd.boardclassid = boardclassid)
          AND (coalesce(showall, true) OR NOT coalesce(isactive, false) OR ad.isactive)
        ORDER BY c.classname, d.divisionname, ad.rollnumber, s.firstname, ad.admissiondivisionid) t));
END $$;

-- Divisions and houses together ----------------------------------------------------------------------------

-- InsertAdmissionDivisionHouse: the admission's division (as InsertAdmissionDivision) and house (saved over
-- when the admission is already in that house); returns 1.
CREATE FUNCTION usp_sch_admissiondivisionhouse_insert(admissionid bigint, boardclassdivisionid integer,
    divisionid integer, fromdate timestamp, todate timestamp, rollnumber tinyint, isactive boolean, houseid smallint,
    housefromdate timestamp, housetodate timestamp, ishouseactive boolean, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id integer;
BEGIN
    IF coalesce(boardclassdivisionid, 0) > 0 OR coalesce(divisionid, 0) > 0 THEN
        PERFORM usp_sch_admissiondivision_insert(admissionid => admissionid,
            boardclassdivisionid => boardclassdivisionid, divisionid => divisionid, fromdate => fromdate,
            todate => todate, rollnumber => rollnumber, isactive => isactive, createdby => createdby,
            partoftransaction => true);
    END IF;
    IF coalesce(houseid, 0) > 0 THEN
        SELECT ah.admissionhouseid INTO id FROM admissionhouse ah
        WHERE ah.admissionid = admissionid AND ah.houseid = houseid AND ah.isactive;
        IF id IS NOT NULL THEN
            UPDATE admissionhouse ah SET fromdate = coalesce(students_date(housefromdate), ah.fromdate),
                todate = students_date(housetodate), isactive = coalesce(ishouseactive, true), modifydate = now()
            WHERE ah.admissionhouseid = id;
        ELSE
            IF coalesce(ishouseactive, true) THEN
                UPDATE admissionhouse ah SET isactive = false,
                    todate = coalesce(ah.todate, students_date(housefromdate)), modifydate = now()
                WHERE ah.admissionid = admissionid AND ah.isactive;
            END IF;
            INSERT INTO admissionhouse (admissionid, houseid, fromdate, todate, isactive, createdby)
            VALUES (admissionid, houseid, students_date(housefromdate), students_date(housetodate),
                coalesce(ishouseactive, true), createdby);
        END IF;
    END IF;
    RETURN 1;
END $$;

-- GetAdmissionDivisionHouse: every admission (of the board class, division ...) with its current division and
-- house, as AdmissionDivisionHouseInfo elements. IsActive / IsHouseActive set keep the admissions whose
-- division / house row is active, unless Showall / ShowallHouse.
CREATE FUNCTION usp_sch_admissiondivisionhouse_select(admissiondivisionid integer, admissionid bigint,
    boardclassdivisionid integer, divisionid integer, schoolyearboardid integer, boardclassid integer,
    isactive boolean, showall boolean, admissionhouseid integer, houseid smallint, ishouseactive boolean,
    showallhouse boolean, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('XMLRootClass', 'AdmissionDivisionHouseInfo', (SELECT json_agg(t) FROM (
        SELECT ad.admissiondivisionid AS "AdmissiondivisionID", ah.admissionhouseid AS "AdmissionhouseID",
               a.admissionid AS "AdmissionID", a.studentid AS "StudentID", s.firstname AS "Firstname",
               s.lastname AS "Lastname", a.enrollmentno AS "EnrollmentNo", a.boardclassid AS "BoardclassID",
               ad.boardclassdivisionid AS "BoardclassdivisionID", bcd.divisionid AS "DivisionID",
               d.divisionname AS "Divisionname", ah.houseid AS "HouseID", h.housename AS "Housename",
               ad.fromdate AS "Fromdate", ad.todate AS "Todate", ad.rollnumber AS "Rollnumber",
               ad.isactive AS "IsActive", ah.fromdate AS "HouseFromdate", ah.todate AS "HouseTodate",
               ah.isactive AS "IsHouseActive"
        FROM admission a
        JOIN student s ON s.studentid = a.studentid
        JOIN boardclass bc ON bc.boardclassid = a.boardclassid
        LEFT JOIN LATERAL (SELECT x.* FROM admissiondivision x WHERE x.admissionid = a.admissionid
                           ORDER BY x.isactive DESC, x.fromdate DESC NULLS LAST, x.admissiondivisionid DESC LIMIT 1) ad ON true
        LEFT JOIN boardclassdivision bcd ON bcd.boardclassdivisionid = ad.boardclassdivisionid
        LEFT JOIN division d ON d.divisionid = bcd.divisionid
        LEFT JOIN LATERAL (SELECT x.* FROM admissionhouse x WHERE x.admissionid = a.admissionid
                           ORDER BY x.isactive DESC, x.fromdate DESC NULLS LAST, x.admissionhouseid DESC LIMIT 1) ah ON true
        LEFT JOIN house h ON h.houseid = ah.houseid
        WHERE NOT a.iscanceled
          AND (coalesce(admissiondivisionid, 0) = 0 OR ad.admissiondivisionid = admissiondivisionid)
          AND (coalesce(admissionid, 0) = 0 OR a.admissionid = admissionid)
          AND (coalesce(boardclassdivisionid, 0) = 0 OR ad.boardclassdivisionid = boardclassdivisionid)
          AND (coalesce(divisionid, 0) = 0 OR bcd.divisionid = divisionid)
          AND (coalesce(schoolyearboardid, 0) = 0 OR bc.schoolyearboardid = schoolyearboardid)
          AND (coalesce(boardclassid, 0) = 0 OR a.boardclassid = boardclassid)
          AND (coalesce(showall, true) OR NOT coalesce(isactive, false) OR coalesce(ad.isactive, false))
          AND (coalesce(admissionhouseid, 0) = 0 OR ah.admissionhouseid = admissionhouseid)
          AND (coalesce(houseid, 0) = 0 OR ah.houseid = houseid)
          AND (coalesce(showallhouse, true) OR NOT coalesce(ishouseactive, false) OR coalesce(ah.isactive, false))
        ORDER BY d.divisionname, ad.rollnumber, s.firstname, s.lastname, a.admissionid) t));
END $$;

-- Bulk allocation ----------------------------------------------------------------------------------------

-- AdmissionHouse_Attachment_multi: the active admissions of the board classes listed (Boardclass: BoardclassIDs)
-- that have no house yet are shared out among the houses listed (House: HouseIDs) in turn, in class, division
-- and roll number order. Returns the message with the number of admissions given a house.
CREATE FUNCTION usp_sch_admissionhouse_attachment_multi(boardclass text, house text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    houses integer[] := students_id_list(house);
    n integer := 0;
    r record;
BEGIN
    IF cardinality(houses) = 0 THEN
        RETURN students_message(1, 'Record not found', 0);
    END IF;
    FOR r IN
        SELECT v.admissionid FROM students_admission v
        WHERE v.boardclassid = ANY (students_id_list(boardclass)) AND v.isactive AND NOT v.iscanceled
          AND NOT EXISTS (SELECT 1 FROM admissionhouse ah WHERE ah.admissionid = v.admissionid AND ah.isactive)
        ORDER BY v.classname, v.divisionname, v.rollnumber, v.firstname, v.lastname, v.admissionid
    LOOP
        INSERT INTO admissionhouse (admissionid, houseid, fromdate, isactive)
        VALUES (r.admissionid, houses[n % cardinality(houses) + 1], now()::date, true);
        n := n + 1;
    END LOOP;
    RETURN students_message(3, 'Record successfully updated', n);
END $$;

-- AdmissionDivision_Attachment_multi: within one board class, the admissions in each source division
-- (Division_source: DivisionIDs) move to the destination division at the same place in Division_destination
-- (or to its only one). Returns the message with the number of admissions moved.
CREATE FUNCTION usp_sch_admissiondivision_attachment_multi(division_source text, division_destination text,
    boardclassid text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    src integer[] := students_id_list(division_source);
    dst integer[] := students_id_list(division_destination);
    bc integer := (students_id_list(boardclassid))[1];
    n integer := 0;
    i integer;
    todiv integer;
    r record;
BEGIN
    IF cardinality(src) = 0 OR cardinality(dst) = 0 THEN
        RETURN students_message(1, 'Record not found', 0);
    END IF;
    FOR i IN 1 .. cardinality(src) LOOP
        todiv := students_boardclassdivision(bc, 0, dst[CASE WHEN cardinality(dst) = 1 THEN 1 ELSE i END]);
        CONTINUE WHEN todiv IS NULL;
        FOR r IN
            SELECT ad.admissionid, ad.rollnumber FROM admissiondivision ad
            JOIN boardclassdivision bcd ON bcd.boardclassdivisionid = ad.boardclassdivisionid
            WHERE bcd.boardclassid = bc AND bcd.divisionid = src[i] AND ad.isactive AND bcd.boardclassdivisionid <> todiv
        LOOP
            PERFORM students_place(r.admissionid, todiv, now()::date, r.rollnumber, NULL, NULL);
            n := n + 1;
        END LOOP;
    END LOOP;
    RETURN students_message(3, 'Record successfully updated', n);
END $$;

-- Admission_SetActive: marks the admission active or not; returns its id.
CREATE FUNCTION usp_sch_admission_setactive(admissionid bigint, active boolean)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE admission AS a SET isactive = coalesce(active, false), modifydate = now()
    WHERE a.admissionid = admissionid RETURNING a.admissionid;
END $$;
