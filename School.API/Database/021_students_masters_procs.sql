-- Students area: its own lists (student types, houses, divisions and the divisions of a board class) and the
-- fixed lookups (admission statuses, inquiry sources, promote/demote types).
-- Selects read by ExecuteScalar return XML text (sch_xml); inserts return the new key; updates and deletes
-- return the key of the row they changed (no row when there was none: the data layer then says NullReturned).
-- Arguments carry the SqlParameter names; "#variable_conflict use_variable" lets them share names with
-- columns, which are always written with their table's alias.

-- Lookups ------------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_auto_admissionstatus_select(admissionstatusid tinyint, admissionstatus text,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Admissionstatuses', 'Admissionstatus', (SELECT json_agg(t) FROM (
        SELECT s.admissionstatusid AS "AdmissionstatusID", s.admissionstatus AS "Admissionstatus"
        FROM admissionstatus s
        WHERE (coalesce(admissionstatusid, 0) = 0 OR s.admissionstatusid = admissionstatusid)
          AND (coalesce(admissionstatus, '') = '' OR s.admissionstatus ILIKE '%' || admissionstatus || '%')
        ORDER BY s.admissionstatusid) t));
END $$;

CREATE FUNCTION usp_sch_auto_inquirysource_select(inquirysourceid tinyint, sourcename text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Inquirysources', 'Inquirysource', (SELECT json_agg(t) FROM (
        SELECT s.inquirysourceid AS "InquirysourceID", s.sourcename AS "Sourcename"
        FROM inquirysource s
        WHERE (coalesce(inquirysourceid, 0) = 0 OR s.inquirysourceid = inquirysourceid)
          AND (coalesce(sourcename, '') = '' OR s.sourcename ILIKE '%' || sourcename || '%')
        ORDER BY s.inquirysourceid) t));
END $$;

CREATE FUNCTION usp_sch_auto_promotedemotetype_select()
RETURNS text LANGUAGE sql AS $$
    SELECT sch_xml('Promotedemotetypes', 'Promotedemotetype', (SELECT json_agg(t) FROM (
        SELECT p.promotedemotetypeid AS "PromotedemotetypeID", p.promotedemotetype AS "Promotedemotetype"
        FROM promotedemotetype p ORDER BY p.promotedemotetypeid) t));
$$;

-- Student types ------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_studenttype_select(studenttypeid tinyint, name text, usertype text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Studenttypes', 'Studenttype', (SELECT json_agg(t) FROM (
        SELECT s.studenttypeid AS "StudenttypeID", s.name AS "Name", s.createdby AS "CreatedBy",
               s.createdate AS "CreateDate"
        FROM studenttype s
        WHERE (coalesce(studenttypeid, 0) = 0 OR s.studenttypeid = studenttypeid)
          AND (coalesce(name, '') = '' OR s.name ILIKE '%' || name || '%')
        ORDER BY s.name) t));
END $$;

CREATE FUNCTION usp_sch_studenttype_insert(name text, createdby integer)
RETURNS smallint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid smallint;
BEGIN
    INSERT INTO studenttype AS s (name, createdby) VALUES (name, createdby) RETURNING s.studenttypeid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_studenttype_update(studenttypeid smallint, name text, createdby integer)
RETURNS SETOF smallint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE studenttype AS s SET name = name, modifydate = now()
    WHERE s.studenttypeid = studenttypeid RETURNING s.studenttypeid;
END $$;

CREATE FUNCTION usp_sch_studenttype_delete(studenttypeid smallint)
RETURNS SETOF smallint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM studenttype AS s WHERE s.studenttypeid = studenttypeid RETURNING s.studenttypeid;
END $$;

-- Houses -------------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_house_select(houseid integer, housename text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Houses', 'House', (SELECT json_agg(t) FROM (
        SELECT h.houseid AS "HouseID", h.housename AS "Housename", h.createdby AS "CreatedBy",
               h.createdate AS "CreateDate"
        FROM house h
        WHERE (coalesce(houseid, 0) = 0 OR h.houseid = houseid)
          AND (coalesce(housename, '') = '' OR h.housename ILIKE '%' || housename || '%')
        ORDER BY h.housename) t));
END $$;

CREATE FUNCTION usp_sch_house_insert(housename text, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO house AS h (housename, createdby) VALUES (housename, createdby) RETURNING h.houseid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_house_update(houseid integer, housename text, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE house AS h SET housename = housename, modifydate = now()
    WHERE h.houseid = houseid RETURNING h.houseid::integer;
END $$;

CREATE FUNCTION usp_sch_house_delete(houseid integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM house AS h WHERE h.houseid = houseid RETURNING h.houseid::integer;
END $$;

-- Divisions (the masters' division table) ----------------------------------------------------------------

CREATE FUNCTION usp_sch_division_select(divisionid integer, divisionname text, tag1 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Divisions', 'Division', (SELECT json_agg(t) FROM (
        SELECT d.divisionid AS "DivisionID", d.divisionname AS "Divisionname", d.tag1 AS "Tag1",
               d.createdby AS "CreatedBy", d.createdate AS "CreateDate"
        FROM division d
        WHERE (coalesce(divisionid, 0) = 0 OR d.divisionid = divisionid)
          AND (coalesce(divisionname, '') = '' OR d.divisionname ILIKE '%' || divisionname || '%')
          AND (coalesce(tag1, '') = '' OR d.tag1 ILIKE '%' || tag1 || '%')
        ORDER BY d.divisionname) t));
END $$;

CREATE FUNCTION usp_sch_division_insert(divisionname text, tag1 text, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO division AS d (divisionname, tag1, createdby) VALUES (divisionname, tag1, createdby)
    RETURNING d.divisionid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_division_update(divisionid integer, divisionname text, tag1 text, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE division AS d SET divisionname = divisionname, tag1 = tag1, modifydate = now()
    WHERE d.divisionid = divisionid RETURNING d.divisionid;
END $$;

CREATE FUNCTION usp_sch_division_delete(divisionid integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM division AS d WHERE d.divisionid = divisionid RETURNING d.divisionid;
END $$;

-- The divisions of a board class (InsertBoardClassDivision: an item marked Mapped is unmapped, the others
-- are mapped). GetBoardClassDivision lists every division with Mapped (and its BoardclassdivisionID and
-- Seats) for the board class; Mapped set lists only the mapped ones.
CREATE FUNCTION usp_sch_boardclassdivision_select(boardclassid integer, mapped boolean, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Divisions', 'Division', (SELECT json_agg(t) FROM (
        SELECT d.divisionid AS "DivisionID", d.divisionname AS "Divisionname", d.tag1 AS "Tag1",
               coalesce(bcd.boardclassdivisionid, 0) AS "BoardclassdivisionID", coalesce(bcd.seats, 0) AS "Seats",
               (bcd.boardclassdivisionid IS NOT NULL) AS "Mapped", boardclassid AS "BoardclassID"
        FROM division d
        LEFT JOIN boardclassdivision bcd ON bcd.divisionid = d.divisionid AND bcd.boardclassid = boardclassid
        WHERE NOT coalesce(mapped, false) OR bcd.boardclassdivisionid IS NOT NULL
        ORDER BY d.divisionname) t));
END $$;

CREATE FUNCTION usp_sch_boardclassdivision_insert(boardclassid integer, divisionid integer, seats smallint,
    createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO boardclassdivision AS b (boardclassid, divisionid, seats, createdby)
    VALUES (boardclassid, divisionid, coalesce(seats, 0), createdby)
    RETURNING b.boardclassdivisionid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_boardclassdivision_delete(boardclassdivisionid bigint)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM boardclassdivision AS b WHERE b.boardclassdivisionid = boardclassdivisionid
    RETURNING b.boardclassdivisionid;
END $$;

-- FillDataSource: every board class division with its board, class and division, as rows (tblBoardclassdivision).
CREATE FUNCTION temp_getBoardClassDivision()
RETURNS TABLE ("BoardID" integer, "Boardname" varchar, "BoardclassID" integer, "ClassID" integer, "Classname" varchar,
    "BoardclassdivisionID" integer, "DivisionID" integer, "Divisionname" varchar, "Seats" smallint)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY
    SELECT b.boardid, b.boardname, bc.boardclassid, c.classid, c.classname, bcd.boardclassdivisionid, d.divisionid,
           d.divisionname, bcd.seats
    FROM boardclassdivision bcd
    JOIN boardclass bc ON bc.boardclassid = bcd.boardclassid
    JOIN schoolyearboard yb ON yb.schoolyearboardid = bc.schoolyearboardid
    JOIN board b ON b.boardid = yb.boardid
    JOIN class c ON c.classid = bc.classid
    JOIN division d ON d.divisionid = bcd.divisionid
    ORDER BY b.boardname, bc.sequenceno, c.classname, d.divisionname;
END $$;
