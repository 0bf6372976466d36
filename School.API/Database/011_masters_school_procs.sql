-- Masters: school structure (SchoolService: schools, academic and school years, boards, classes, board
-- classes, holidays, running numbers) and the master listings of DefaultRpt.
-- Selects read by ExecuteScalar return XML text (sch_xml); inserts return the new key; updates and deletes
-- return the key of the row they changed (no row when there was none: the data layer then says NullReturned).
-- Arguments carry the SqlParameter names; "#variable_conflict use_variable" lets them share names with
-- columns, which are always written with their table's alias.

-- Schools ----------------------------------------------------------------------------------------------

-- GetSchool: WithActiveYear lists only schools that have an active school year, with that year.
CREATE FUNCTION usp_sch_school_select(schoolid integer, schoolcode text, schoolname text, address text,
    website text, establishdate timestamp, exactsearch boolean, withactiveyear boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Schools', 'School', (SELECT json_agg(t) FROM (
        SELECT s.schoolid AS "SchoolID", s.schoolname AS "Schoolname", s.schoolcode AS "Schoolcode",
               s.address AS "Address", s.establishdate AS "EstablishDate", s.website AS "Website",
               s.createdby AS "CreatedBy", s.createdate AS "CreateDate",
               y.schoolyearid AS "SchoolyearID", y.academicyearid AS "AcademicYearID",
               a.academicyearcode AS "AcademicYearCode", a.fromdate AS "FromDate", a.todate AS "ToDate"
        FROM school s
        LEFT JOIN schoolyear y ON withactiveyear AND y.schoolid = s.schoolid AND y.isactive
        LEFT JOIN academicyear a ON a.academicyearid = y.academicyearid
        WHERE (schoolid = 0 OR s.schoolid = schoolid)
          AND (coalesce(schoolcode, '') = '' OR CASE WHEN exactsearch THEN s.schoolcode = schoolcode
                                                  ELSE s.schoolcode ILIKE '%' || schoolcode || '%' END)
          AND (coalesce(schoolname, '') = '' OR CASE WHEN exactsearch THEN s.schoolname = schoolname
                                                  ELSE s.schoolname ILIKE '%' || schoolname || '%' END)
          AND (coalesce(address, '') = '' OR s.address ILIKE '%' || address || '%')
          AND (coalesce(website, '') = '' OR s.website ILIKE '%' || website || '%')
          AND (coalesce(establishdate, '1900-01-01') = '1900-01-01' OR s.establishdate::date = establishdate::date)
          AND (NOT withactiveyear OR y.schoolyearid IS NOT NULL)
        ORDER BY s.schoolname) t));
END $$;

CREATE FUNCTION usp_sch_school_insert(schoolname text, schoolcode text, address text, establishdate timestamp,
    website text, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO school AS s (schoolname, schoolcode, address, establishdate, website, createdby)
    VALUES (schoolname, schoolcode, address, establishdate, website, createdby)
    RETURNING s.schoolid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_school_update(schoolid integer, schoolname text, schoolcode text, address text,
    establishdate timestamp, website text, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE school AS s SET schoolname = schoolname, schoolcode = schoolcode, address = address,
        establishdate = establishdate, website = website, modifydate = now()
    WHERE s.schoolid = schoolid RETURNING s.schoolid;
END $$;

CREATE FUNCTION usp_sch_school_delete(schoolid integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM school AS s WHERE s.schoolid = schoolid RETURNING s.schoolid;
END $$;

-- The school list of DefaultRpt (SetSchool): the same filters, as rows.
CREATE FUNCTION usp_sch_school_rpt_select(schoolid integer, schoolcode text, schoolname text, address text,
    website text, establishdate timestamp, exactsearch boolean, withactiveyear boolean)
RETURNS TABLE ("SchoolID" integer, "Schoolname" varchar, "Schoolcode" varchar, "Address" varchar,
    "EstablishDate" timestamp, "Website" varchar, "SchoolyearID" integer, "AcademicYearCode" varchar,
    "FromDate" timestamp, "ToDate" timestamp)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT s.schoolid, s.schoolname, s.schoolcode, s.address, s.establishdate, s.website,
           y.schoolyearid, a.academicyearcode, a.fromdate, a.todate
    FROM school s
    LEFT JOIN schoolyear y ON withactiveyear AND y.schoolid = s.schoolid AND y.isactive
    LEFT JOIN academicyear a ON a.academicyearid = y.academicyearid
    WHERE (schoolid = 0 OR s.schoolid = schoolid)
      AND (coalesce(schoolcode, '') = '' OR CASE WHEN exactsearch THEN s.schoolcode = schoolcode
                                              ELSE s.schoolcode ILIKE '%' || schoolcode || '%' END)
      AND (coalesce(schoolname, '') = '' OR CASE WHEN exactsearch THEN s.schoolname = schoolname
                                              ELSE s.schoolname ILIKE '%' || schoolname || '%' END)
      AND (coalesce(address, '') = '' OR s.address ILIKE '%' || address || '%')
      AND (coalesce(website, '') = '' OR s.website ILIKE '%' || website || '%')
      AND (coalesce(establishdate, '1900-01-01') = '1900-01-01' OR s.establishdate::date = establishdate::date)
      AND (NOT withactiveyear OR y.schoolyearid IS NOT NULL)
    ORDER BY s.schoolname;
END $$;

-- Academic years ---------------------------------------------------------------------------------------

-- GetAcademicYear: IsCurrent filters unless Showall; a date filter keeps the years inside it.
CREATE FUNCTION usp_sch_academicyear_select(academicyearid integer, academicyearcode text, fromdate timestamp,
    todate timestamp, financialyearfromdate timestamp, financialyeartodate timestamp, iscurrent boolean,
    showall boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('AcademicYears', 'AcademicYear', (SELECT json_agg(t) FROM (
        SELECT a.academicyearid AS "AcademicYearID", a.academicyearcode AS "AcademicYearCode",
               a.fromdate AS "FromDate", a.todate AS "ToDate",
               a.financialyearfromdate AS "FinancialYearFromDate", a.financialyeartodate AS "FinancialYearToDate",
               a.iscurrent AS "IsCurrent", a.createdby AS "CreatedBy", a.createdate AS "CreateDate"
        FROM academicyear a
        WHERE (academicyearid = 0 OR a.academicyearid = academicyearid)
          AND (coalesce(academicyearcode, '') = '' OR a.academicyearcode ILIKE '%' || academicyearcode || '%')
          AND (coalesce(fromdate, '1900-01-01') = '1900-01-01' OR a.fromdate >= fromdate)
          AND (coalesce(todate, '1900-01-01') = '1900-01-01' OR a.todate <= todate)
          AND (coalesce(financialyearfromdate, '1900-01-01') = '1900-01-01' OR a.financialyearfromdate >= financialyearfromdate)
          AND (coalesce(financialyeartodate, '1900-01-01') = '1900-01-01' OR a.financialyeartodate <= financialyeartodate)
          AND (showall OR a.iscurrent = iscurrent)
        ORDER BY a.fromdate) t));
END $$;

-- Only one academic year is the current one: marking a year current clears the others.
CREATE FUNCTION usp_sch_academicyear_insert(academicyearcode text, fromdate timestamp, todate timestamp,
    financialyearfromdate timestamp, financialyeartodate timestamp, iscurrent boolean, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    IF iscurrent THEN
        UPDATE academicyear AS a SET iscurrent = false WHERE a.iscurrent;
    END IF;
    INSERT INTO academicyear AS a (academicyearcode, fromdate, todate, financialyearfromdate, financialyeartodate,
        iscurrent, createdby)
    VALUES (academicyearcode, fromdate, todate, financialyearfromdate, financialyeartodate, iscurrent, createdby)
    RETURNING a.academicyearid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_academicyear_update(academicyearid integer, academicyearcode text, fromdate timestamp,
    todate timestamp, financialyearfromdate timestamp, financialyeartodate timestamp, iscurrent boolean,
    createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF iscurrent THEN
        UPDATE academicyear AS a SET iscurrent = false WHERE a.iscurrent AND a.academicyearid <> academicyearid;
    END IF;
    RETURN QUERY UPDATE academicyear AS a SET academicyearcode = academicyearcode, fromdate = fromdate,
        todate = todate, financialyearfromdate = financialyearfromdate, financialyeartodate = financialyeartodate,
        iscurrent = iscurrent, modifydate = now()
    WHERE a.academicyearid = academicyearid RETURNING a.academicyearid;
END $$;

CREATE FUNCTION usp_sch_academicyear_delete(academicyearid integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM academicyear AS a WHERE a.academicyearid = academicyearid RETURNING a.academicyearid;
END $$;

-- GetAcademicYearInfo: the academic year of one school year, with its school.
CREATE FUNCTION usp_sch_academicyearinfo_select(schoolyearid integer)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('AcademicYears', 'AcademicYear', (SELECT json_agg(t) FROM (
        SELECT a.academicyearid AS "AcademicYearID", a.academicyearcode AS "AcademicYearCode",
               a.fromdate AS "FromDate", a.todate AS "ToDate",
               a.financialyearfromdate AS "FinancialYearFromDate", a.financialyeartodate AS "FinancialYearToDate",
               a.iscurrent AS "IsCurrent", y.schoolyearid AS "SchoolyearID",
               y.previousschoolyearid AS "PreviousschoolyearID", y.isactive AS "IsActive",
               y.sequenceno AS "SequenceNo", y.tagfield AS "Tagfield", y.tagfield1 AS "Tagfield1",
               y.tagfield2 AS "Tagfield2", s.schoolid AS "SchoolID", s.schoolname AS "Schoolname",
               s.schoolcode AS "Schoolcode"
        FROM schoolyear y
        JOIN academicyear a ON a.academicyearid = y.academicyearid
        JOIN school s ON s.schoolid = y.schoolid
        WHERE y.schoolyearid = schoolyearid) t));
END $$;

-- The academic year list of DefaultRpt (SetAcademicyear).
CREATE FUNCTION usp_sch_academicyear_rpt_select(academicyearid integer, academicyearcode text, fromdate timestamp,
    todate timestamp, financialyearfromdate timestamp, financialyeartodate timestamp, iscurrent boolean,
    showall boolean)
RETURNS TABLE ("AcademicYearID" integer, "AcademicYearCode" varchar, "FromDate" timestamp, "ToDate" timestamp,
    "FinancialYearFromDate" timestamp, "FinancialYearToDate" timestamp, "IsCurrent" boolean)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT a.academicyearid, a.academicyearcode, a.fromdate, a.todate, a.financialyearfromdate,
           a.financialyeartodate, a.iscurrent
    FROM academicyear a
    WHERE (academicyearid = 0 OR a.academicyearid = academicyearid)
      AND (coalesce(academicyearcode, '') = '' OR a.academicyearcode ILIKE '%' || academicyearcode || '%')
      AND (coalesce(fromdate, '1900-01-01') = '1900-01-01' OR a.fromdate >= fromdate)
      AND (coalesce(todate, '1900-01-01') = '1900-01-01' OR a.todate <= todate)
      AND (coalesce(financialyearfromdate, '1900-01-01') = '1900-01-01' OR a.financialyearfromdate >= financialyearfromdate)
      AND (coalesce(financialyeartodate, '1900-01-01') = '1900-01-01' OR a.financialyeartodate <= financialyeartodate)
      AND (showall OR a.iscurrent = iscurrent)
    ORDER BY a.fromdate;
END $$;

-- School years (academic years of a school) --------------------------------------------------------------

-- GetSchoolYear: every academic year with Mapped telling whether the school has it (Mapped = 1: only those).
CREATE FUNCTION usp_sch_schoolyear_select(schoolid integer, mapped integer, usertype text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('AcademicYears', 'AcademicYear', (SELECT json_agg(t) FROM (
        SELECT a.academicyearid AS "AcademicYearID", a.academicyearcode AS "AcademicYearCode",
               a.fromdate AS "FromDate", a.todate AS "ToDate",
               a.financialyearfromdate AS "FinancialYearFromDate", a.financialyeartodate AS "FinancialYearToDate",
               a.iscurrent AS "IsCurrent", schoolid AS "SchoolID", y.schoolyearid AS "SchoolyearID",
               y.previousschoolyearid AS "PreviousschoolyearID", coalesce(y.isactive, false) AS "IsActive",
               (y.schoolyearid IS NOT NULL) AS "Mapped", y.sequenceno AS "SequenceNo", y.tagfield AS "Tagfield",
               y.tagfield1 AS "Tagfield1", y.tagfield2 AS "Tagfield2", a.academicyearcode AS "Displayname"
        FROM academicyear a
        LEFT JOIN schoolyear y ON y.academicyearid = a.academicyearid AND y.schoolid = schoolid
        WHERE (coalesce(mapped, 0) = 0 OR y.schoolyearid IS NOT NULL)
        ORDER BY coalesce(y.sequenceno, 0), a.fromdate) t));
END $$;

-- Only one school year of a school is the active one.
CREATE FUNCTION usp_sch_schoolyear_insert(schoolid integer, academicyearid integer, previousschoolyearid integer,
    isactive boolean, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    IF isactive THEN
        UPDATE schoolyear AS y SET isactive = false WHERE y.schoolid = schoolid AND y.isactive;
    END IF;
    INSERT INTO schoolyear AS y (schoolid, academicyearid, previousschoolyearid, isactive, createdby)
    VALUES (schoolid, academicyearid, nullif(previousschoolyearid, 0), isactive, createdby)
    RETURNING y.schoolyearid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_schoolyear_update(schoolyearid integer, schoolid integer, academicyearid integer,
    previousschoolyearid integer, isactive boolean, createdby integer, sequenceno integer, tagfield text,
    tagfield1 text, tagfield2 text)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF isactive THEN
        UPDATE schoolyear AS y SET isactive = false
        WHERE y.schoolid = schoolid AND y.isactive AND y.schoolyearid <> schoolyearid;
    END IF;
    RETURN QUERY UPDATE schoolyear AS y SET schoolid = schoolid, academicyearid = academicyearid,
        previousschoolyearid = nullif(previousschoolyearid, 0), isactive = isactive, sequenceno = sequenceno,
        tagfield = tagfield, tagfield1 = tagfield1, tagfield2 = tagfield2, modifydate = now()
    WHERE y.schoolyearid = schoolyearid RETURNING y.schoolyearid;
END $$;

CREATE FUNCTION usp_sch_schoolyear_delete(schoolyearid bigint)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM schoolyear AS y WHERE y.schoolyearid = schoolyearid RETURNING y.schoolyearid;
END $$;

-- Boards -----------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_board_select(boardid integer, boardname text, exactsearch boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Boards', 'Board', (SELECT json_agg(t) FROM (
        SELECT b.boardid AS "BoardID", b.boardname AS "Boardname", b.createdby AS "CreatedBy",
               b.createdate AS "CreateDate"
        FROM board b
        WHERE (boardid = 0 OR b.boardid = boardid)
          AND (coalesce(boardname, '') = '' OR CASE WHEN exactsearch THEN b.boardname = boardname
                                                 ELSE b.boardname ILIKE '%' || boardname || '%' END)
        ORDER BY b.boardname) t));
END $$;

CREATE FUNCTION usp_sch_board_insert(boardname text, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO board AS b (boardname, createdby) VALUES (boardname, createdby) RETURNING b.boardid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_board_update(boardid integer, boardname text, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE board AS b SET boardname = boardname, modifydate = now()
    WHERE b.boardid = boardid RETURNING b.boardid;
END $$;

CREATE FUNCTION usp_sch_board_delete(boardid integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM board AS b WHERE b.boardid = boardid RETURNING b.boardid;
END $$;

-- Boards of a school year ------------------------------------------------------------------------------

-- GetSchoolYearBoard: every board with Mapped telling whether the school year has it (Mapped: only those).
CREATE FUNCTION usp_sch_schoolyearboard_select(schoolyearid integer, mapped boolean, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Boards', 'Board', (SELECT json_agg(t) FROM (
        SELECT b.boardid AS "BoardID", b.boardname AS "Boardname", schoolyearid AS "SchoolyearID",
               sb.schoolyearboardid AS "SchoolyearboardID", (sb.schoolyearboardid IS NOT NULL) AS "Mapped",
               sb.sequenceno AS "SequenceNo", sb.tagfield AS "Tagfield", sb.tagfield1 AS "Tagfield1",
               sb.tagfield2 AS "Tagfield2", coalesce(sb.displayname, b.boardname) AS "Displayname"
        FROM board b
        LEFT JOIN schoolyearboard sb ON sb.boardid = b.boardid AND sb.schoolyearid = schoolyearid
        WHERE (NOT mapped OR sb.schoolyearboardid IS NOT NULL)
        ORDER BY coalesce(sb.sequenceno, 0), b.boardname) t));
END $$;

CREATE FUNCTION usp_sch_schoolyearboard_insert(schoolyearid integer, boardid integer, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO schoolyearboard AS sb (schoolyearid, boardid, createdby) VALUES (schoolyearid, boardid, createdby)
    RETURNING sb.schoolyearboardid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_schoolyearboard_update(schoolyearboardid integer, schoolyearid integer, boardid integer,
    createdby integer, sequenceno integer, tagfield text, tagfield1 text, tagfield2 text, displayname text)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE schoolyearboard AS sb SET schoolyearid = schoolyearid, boardid = boardid,
        sequenceno = sequenceno, tagfield = tagfield, tagfield1 = tagfield1, tagfield2 = tagfield2,
        displayname = displayname, modifydate = now()
    WHERE sb.schoolyearboardid = schoolyearboardid RETURNING sb.schoolyearboardid;
END $$;

CREATE FUNCTION usp_sch_schoolyearboard_delete(schoolyearboardid bigint)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM schoolyearboard AS sb WHERE sb.schoolyearboardid = schoolyearboardid
    RETURNING sb.schoolyearboardid;
END $$;

-- Classes ----------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_class_select(classid integer, classname text, exactsearch boolean, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Classes', 'Class', (SELECT json_agg(t) FROM (
        SELECT c.classid AS "ClassID", c.classname AS "Classname", c.createdby AS "CreatedBy",
               c.createdate AS "CreateDate"
        FROM class c
        WHERE (classid = 0 OR c.classid = classid)
          AND (coalesce(classname, '') = '' OR CASE WHEN exactsearch THEN c.classname = classname
                                                 ELSE c.classname ILIKE '%' || classname || '%' END)
        ORDER BY c.classid) t));
END $$;

CREATE FUNCTION usp_sch_class_insert(classname text, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO class AS c (classname, createdby) VALUES (classname, createdby) RETURNING c.classid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_class_update(classid integer, classname text, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE class AS c SET classname = classname, modifydate = now()
    WHERE c.classid = classid RETURNING c.classid;
END $$;

CREATE FUNCTION usp_sch_class_delete(classid integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM class AS c WHERE c.classid = classid RETURNING c.classid;
END $$;

-- Classes of a board in a school year --------------------------------------------------------------------

-- GetBoardClass: every class with Mapped telling whether the school-year board has it (Mapped: only those).
CREATE FUNCTION usp_sch_boardclass_select(schoolyearboardid integer, mapped boolean, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('BoardClass', 'Class', (SELECT json_agg(t) FROM (
        SELECT c.classid AS "ClassID", c.classname AS "Classname", schoolyearboardid AS "SchoolyearboardID",
               bc.boardclassid AS "BoardclassID", (bc.boardclassid IS NOT NULL) AS "Mapped",
               bc.capacity AS "Capacity", bc.sequenceno AS "SequenceNo", bc.cotarget AS "COTarget",
               bc.tagfield AS "Tagfield", bc.tagfield1 AS "Tagfield1", bc.tagfield2 AS "Tagfield2",
               bc.tagfield3 AS "Tagfield3", bc.tagfield4 AS "Tagfield4", bc.tagfield5 AS "Tagfield5",
               bc.tagfield6 AS "Tagfield6", bc.tagfield7 AS "Tagfield7", bc.tagfield8 AS "Tagfield8",
               coalesce(bc.displayname, c.classname) AS "Displayname", bc.noofdivision AS "NoOfDivision",
               bc.division_costcenter AS "Division_CostCenter", bc.division_category AS "Division_Category",
               bc.segment_costcenter AS "Segment_CostCenter", bc.segment_category AS "Segment_Category"
        FROM class c
        LEFT JOIN boardclass bc ON bc.classid = c.classid AND bc.schoolyearboardid = schoolyearboardid
        WHERE (NOT mapped OR bc.boardclassid IS NOT NULL)
        ORDER BY coalesce(bc.sequenceno, 0), c.classid) t));
END $$;

CREATE FUNCTION usp_sch_boardclass_insert(classid integer, schoolyearboardid integer, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO boardclass AS bc (classid, schoolyearboardid, createdby) VALUES (classid, schoolyearboardid, createdby)
    RETURNING bc.boardclassid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_boardclass_update(boardclassid integer, classid integer, schoolyearboardid integer,
    createdby integer, sequenceno integer, capacity integer, tagfield text, tagfield1 text, tagfield2 text,
    displayname text, noofdivision tinyint, division_costcenter text, division_category text,
    segment_costcenter text, segment_category text, cotarget integer, tagfield3 text, tagfield4 text,
    tagfield5 text, tagfield6 text, tagfield7 text, tagfield8 text)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE boardclass AS bc SET classid = classid, schoolyearboardid = schoolyearboardid,
        sequenceno = sequenceno, capacity = capacity, tagfield = tagfield, tagfield1 = tagfield1,
        tagfield2 = tagfield2, displayname = displayname, noofdivision = noofdivision,
        division_costcenter = division_costcenter, division_category = division_category,
        segment_costcenter = segment_costcenter, segment_category = segment_category, cotarget = cotarget,
        tagfield3 = tagfield3, tagfield4 = tagfield4, tagfield5 = tagfield5, tagfield6 = tagfield6,
        tagfield7 = tagfield7, tagfield8 = tagfield8, modifydate = now()
    WHERE bc.boardclassid = boardclassid RETURNING bc.boardclassid;
END $$;

CREATE FUNCTION usp_sch_boardclass_delete(boardclassid bigint)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM boardclass AS bc WHERE bc.boardclassid = boardclassid RETURNING bc.boardclassid;
END $$;

-- GetBoardClassInfo: the board classes of a board and class named (either name '' = any), newest year first.
CREATE FUNCTION usp_sch_boardclassinfo_select(boardname text, classname text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('BoardClass', 'BoardClass', (SELECT json_agg(t) FROM (
        SELECT bc.boardclassid AS "BoardclassID", bc.schoolyearboardid AS "SchoolyearboardID",
               sb.schoolyearid AS "SchoolyearID", y.isactive AS "IsActive", b.boardid AS "BoardID",
               b.boardname AS "Boardname", c.classid AS "ClassID", c.classname AS "Classname",
               coalesce(bc.displayname, c.classname) AS "Displayname", bc.capacity AS "Capacity"
        FROM boardclass bc
        JOIN class c ON c.classid = bc.classid
        JOIN schoolyearboard sb ON sb.schoolyearboardid = bc.schoolyearboardid
        JOIN board b ON b.boardid = sb.boardid
        JOIN schoolyear y ON y.schoolyearid = sb.schoolyearid
        WHERE (coalesce(boardname, '') = '' OR b.boardname = boardname)
          AND (coalesce(classname, '') = '' OR c.classname = classname)
        ORDER BY sb.schoolyearid DESC, sb.sequenceno, bc.sequenceno, c.classid) t));
END $$;

-- GetClassTeacherBoardclass: the classes of a school-year board as GetBoardClass lists them; ForClassTeacher
-- lists the divisions of the mapped classes instead, the units a class teacher is given.
CREATE FUNCTION usp_sch_classteacher_boardclass_select(schoolyearboardid integer, mapped boolean,
    forclassteacher boolean, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF forclassteacher THEN
        RETURN sch_xml('XML', 'Boardclassdivision', (SELECT json_agg(t) FROM (
            SELECT bc.boardclassid AS "BoardclassID", c.classid AS "ClassID", c.classname AS "Classname",
                   coalesce(bc.displayname, c.classname) AS "Displayname",
                   bcd.boardclassdivisionid AS "BoardclassdivisionID", d.divisionid AS "DivisionID",
                   d.divisionname AS "Divisionname", bcd.seats AS "Seats"
            FROM boardclass bc
            JOIN class c ON c.classid = bc.classid
            JOIN boardclassdivision bcd ON bcd.boardclassid = bc.boardclassid
            JOIN division d ON d.divisionid = bcd.divisionid
            WHERE bc.schoolyearboardid = schoolyearboardid
            ORDER BY bc.sequenceno, c.classid, d.divisionname) t));
    END IF;
    RETURN sch_xml('XML', 'Class', (SELECT json_agg(t) FROM (
        SELECT c.classid AS "ClassID", c.classname AS "Classname", schoolyearboardid AS "SchoolyearboardID",
               bc.boardclassid AS "BoardclassID", (bc.boardclassid IS NOT NULL) AS "Mapped",
               coalesce(bc.displayname, c.classname) AS "Displayname", bc.sequenceno AS "SequenceNo"
        FROM class c
        LEFT JOIN boardclass bc ON bc.classid = c.classid AND bc.schoolyearboardid = schoolyearboardid
        WHERE (NOT mapped OR bc.boardclassid IS NOT NULL)
        ORDER BY coalesce(bc.sequenceno, 0), c.classid) t));
END $$;

-- Holidays ---------------------------------------------------------------------------------------------

-- InsertHoliday: a HolidayID of 0 adds the holiday, any other changes it; the key either way.
CREATE FUNCTION usp_sch_holiday_insert(holidayid integer, boardclassid integer, fromdate timestamp,
    todate timestamp, createdby integer, description text)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    IF coalesce(holidayid, 0) = 0 THEN
        INSERT INTO holiday AS h (boardclassid, fromdate, todate, description, createdby)
        VALUES (boardclassid, fromdate, todate, description, createdby)
        RETURNING h.holidayid INTO newid;
    ELSE
        UPDATE holiday AS h SET boardclassid = boardclassid, fromdate = fromdate, todate = todate,
            description = description
        WHERE h.holidayid = holidayid RETURNING h.holidayid INTO newid;
    END IF;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_holiday_delete(holidayid integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM holiday AS h WHERE h.holidayid = holidayid RETURNING h.holidayid;
END $$;

CREATE FUNCTION usp_sch_holiday_select(holidayid bigint, boardclassid integer)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Holidays', 'Holiday', (SELECT json_agg(t) FROM (
        SELECT h.holidayid AS "HolidayID", h.boardclassid AS "BoardclassID", h.fromdate AS "Fromdate",
               h.todate AS "Todate", h.description AS "Description",
               coalesce(bc.displayname, c.classname) AS "Classname", b.boardname AS "Boardname"
        FROM holiday h
        JOIN boardclass bc ON bc.boardclassid = h.boardclassid
        JOIN class c ON c.classid = bc.classid
        JOIN schoolyearboard sb ON sb.schoolyearboardid = bc.schoolyearboardid
        JOIN board b ON b.boardid = sb.boardid
        WHERE (holidayid = 0 OR h.holidayid = holidayid)
          AND (boardclassid = 0 OR h.boardclassid = boardclassid)
        ORDER BY h.fromdate) t));
END $$;

-- Running numbers --------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_autonumber_select(schoolyearid integer)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Autonumbers', 'Autonumber', (SELECT json_agg(t) FROM (
        SELECT n.autonumberid AS "AutonumberID", n.schoolyearid AS "SchoolyearID",
               n.autonumberttype AS "Autonumberttype", n.prefix AS "Prefix", n.lastid AS "LastID",
               n.continuepreviousyear AS "Continuepreviousyear", n.previousschoolyearid AS "PreviousschoolyearID",
               n.createdby AS "CreatedBy", n.createdate AS "CreateDate"
        FROM autonumber n
        WHERE (schoolyearid = 0 OR n.schoolyearid = schoolyearid)
        ORDER BY n.schoolyearid, n.autonumberttype) t));
END $$;

-- Continuing the previous year's numbering starts from that year's last number of the same type.
CREATE FUNCTION usp_sch_autonumber_insert(schoolyearid integer, autonumberttype text, prefix text, lastid integer,
    continuepreviousyear boolean, previousschoolyearid integer, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    IF continuepreviousyear AND coalesce(previousschoolyearid, 0) <> 0 THEN
        SELECT coalesce(max(p.lastid), lastid) INTO lastid FROM autonumber p
        WHERE p.schoolyearid = previousschoolyearid AND p.autonumberttype = autonumberttype;
    END IF;
    INSERT INTO autonumber AS n (schoolyearid, autonumberttype, prefix, lastid, continuepreviousyear,
        previousschoolyearid, createdby)
    VALUES (schoolyearid, autonumberttype, prefix, coalesce(lastid, 0), continuepreviousyear,
        nullif(previousschoolyearid, 0), createdby)
    RETURNING n.autonumberid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_autonumber_update(autonumberid integer, prefix text, lastid integer,
    continuepreviousyear boolean, previousschoolyearid integer, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE autonumber AS n SET prefix = prefix, lastid = coalesce(lastid, 0),
        continuepreviousyear = continuepreviousyear, previousschoolyearid = nullif(previousschoolyearid, 0),
        modifydate = now()
    WHERE n.autonumberid = autonumberid RETURNING n.autonumberid;
END $$;

-- The running-number list of DefaultRpt (SetAutonumber), with the next number each type will give.
CREATE FUNCTION usp_sch_autonumber_rpt_select(schoolyearid integer)
RETURNS TABLE ("AutonumberID" integer, "SchoolyearID" integer, "AcademicYearCode" varchar,
    "Autonumberttype" varchar, "Prefix" varchar, "LastID" integer, "Nextnumber" text,
    "Continuepreviousyear" boolean)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT n.autonumberid, n.schoolyearid, a.academicyearcode, n.autonumberttype, n.prefix, n.lastid,
           coalesce(n.prefix, '') || (n.lastid + 1)::text, n.continuepreviousyear
    FROM autonumber n
    JOIN schoolyear y ON y.schoolyearid = n.schoolyearid
    JOIN academicyear a ON a.academicyearid = y.academicyearid
    WHERE (schoolyearid = 0 OR n.schoolyearid = schoolyearid)
    ORDER BY n.schoolyearid, n.autonumberttype;
END $$;
