-- Exams: papers and paper groups, grades and the grades of a board class, marks entry and the recalculated
-- subject marks, remarks, exam attendance and marksheets (SchoolService and StudentService).
-- Selects read by ExecuteScalar return XML text (sch_xml); inserts return the new key; updates and deletes
-- return the key of the row they changed. Same conventions as 051.

-- The grade a percentage gets in a board class for a subject type: the board class's grades when it has
-- any (with their overridden names), else the subject type's grades.
CREATE FUNCTION exam_grade(p_boardclassid integer, p_subjecttypeid integer, p_percent numeric)
RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT coalesce(CASE WHEN bg.overriden THEN nullif(bg.grade, '') END, g.grade)
    FROM grade g
    LEFT JOIN boardgrade bg ON bg.gradeid = g.gradeid AND bg.boardclassid = p_boardclassid
    WHERE p_percent IS NOT NULL
      AND (g.subjecttypeid = p_subjecttypeid OR g.subjecttypeid = 0)
      AND p_percent BETWEEN g.lowerrange AND g.upperrange + 0.99
      AND (bg.boardgradeid IS NOT NULL
           OR NOT EXISTS (SELECT 1 FROM boardgrade b2 WHERE b2.boardclassid = p_boardclassid))
    ORDER BY (g.subjecttypeid = p_subjecttypeid) DESC, g.lowerrange DESC
    LIMIT 1
$$;

-- Papers (the older paper screens: Paper, PaperTermID) ---------------------------------------------------

-- The papers of the division subjects in a board, board class, division or subject type.
CREATE FUNCTION exam_classpaper_rows()
RETURNS TABLE (classpaperid bigint, classpaper varchar, termid integer, termname varchar, divisionsubjectid bigint,
    classpapergroupid integer, groupdescription varchar, fromtime timestamp, totime timestamp,
    totalmraks numeric, passingmraks numeric, convertto numeric, weightage numeric, includeinavg boolean,
    grade boolean, sequenceno integer, tagfield1 varchar, tagfield2 varchar, createdby integer,
    createdate timestamp, subjectid smallint, subjectname varchar, subjecttypeid smallint,
    subjecttypename varchar, boardclassdivisionid integer, divisionid integer, division varchar,
    boardclassid integer, class varchar, boardid integer, board varchar)
LANGUAGE sql STABLE AS $$
    SELECT cp.classpaperid, cp.classpaper, cp.termid, tm.termname, cp.divisionsubjectid, cp.classpapergroupid,
           g.description, cp.fromtime, cp.totime, cp.totalmraks, cp.passingmraks, cp.convertto, cp.weightage,
           cp.includeinavg, cp.grade, cp.sequenceno, cp.tagfield1, cp.tagfield2, cp.createdby, cp.createdate,
           s.subjectid, s.subjectname, s.subjecttypeid, st.subjecttypename, bcd.boardclassdivisionid, d.divisionid,
           d.divisionname, bc.boardclassid, c.classname, b.boardid, b.boardname
    FROM classpaper cp
    JOIN term tm ON tm.termid = cp.termid
    LEFT JOIN classpapergroup g ON g.classpapergroupid = cp.classpapergroupid
    JOIN divisionsubject ds ON ds.divisionsubjectid = cp.divisionsubjectid
    JOIN subject s ON s.subjectid = ds.subjectid
    JOIN subjecttype st ON st.subjecttypeid = s.subjecttypeid
    JOIN boardclassdivision bcd ON bcd.boardclassdivisionid = ds.boardclassdivisionid
    JOIN division d ON d.divisionid = bcd.divisionid
    JOIN boardclass bc ON bc.boardclassid = bcd.boardclassid
    JOIN class c ON c.classid = bc.classid
    JOIN schoolyearboard syb ON syb.schoolyearboardid = bc.schoolyearboardid
    JOIN board b ON b.boardid = syb.boardid
$$;

-- GetPaper: Fromdate/Todate keep the papers held within them; Grade filters unless Showall.
CREATE FUNCTION usp_sch_classpaper_select(paperid bigint, boardid integer, boardclassid integer,
    boardclassdivisionid integer, subjecttypeid integer, divisionsubjectid bigint, paper text, papertermid integer,
    fromdate timestamp, todate timestamp, totalmraks numeric, grade boolean, showall boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Papers', 'Paper', (SELECT json_agg(t) FROM (
        SELECT r.classpaperid AS "PaperID", r.classpaper AS "Paper", r.termid AS "PaperTermID",
               r.termname AS "Termname", r.divisionsubjectid AS "DivisionsubjectID", r.subjectname AS "Subjectname",
               r.subjecttypeid AS "SubjectTypeID", r.subjecttypename AS "SubjectTypename",
               r.fromtime AS "Fromtime", r.totime AS "Totime", r.totalmraks AS "TotalMraks",
               r.passingmraks AS "PassingMraks", r.includeinavg AS "IncludeinAvg", r.grade AS "Grade",
               r.boardclassdivisionid AS "BoardclassdivisionID", r.division AS "Division",
               r.boardclassid AS "BoardClassID", r.class AS "Class", r.boardid AS "BoardID", r.board AS "Board",
               r.createdby AS "CreatedBy"
        FROM exam_classpaper_rows() r
        WHERE (paperid = 0 OR r.classpaperid = paperid)
          AND (boardid = 0 OR r.boardid = boardid)
          AND (boardclassid = 0 OR r.boardclassid = boardclassid)
          AND (boardclassdivisionid = 0 OR r.boardclassdivisionid = boardclassdivisionid)
          AND (subjecttypeid = 0 OR r.subjecttypeid = subjecttypeid)
          AND (divisionsubjectid = 0 OR r.divisionsubjectid = divisionsubjectid)
          AND (coalesce(paper, '') = '' OR r.classpaper ILIKE '%' || paper || '%')
          AND (papertermid = 0 OR r.termid = papertermid)
          AND (coalesce(fromdate, '1900-01-01') = '1900-01-01' OR r.fromtime >= fromdate)
          AND (coalesce(todate, '1900-01-01') = '1900-01-01' OR r.totime < todate + interval '1 day')
          AND (coalesce(totalmraks, 0) = 0 OR r.totalmraks = totalmraks)
          AND (showall OR r.grade = grade)
        ORDER BY r.class, r.division, r.subjectname, r.termid, r.sequenceno, r.classpaperid) t));
END $$;

CREATE FUNCTION usp_sch_classpaper_insert(paper text, papertermid integer, divisionsubjectid integer,
    fromtime timestamp, totime timestamp, totalmraks numeric, passingmraks numeric, includeinavg boolean,
    grade boolean, createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid bigint;
BEGIN
    INSERT INTO classpaper AS cp (classpaper, termid, divisionsubjectid, fromtime, totime, totalmraks, passingmraks,
        includeinavg, grade, createdby)
    VALUES (paper, papertermid, divisionsubjectid, fromtime, totime, coalesce(totalmraks, 0),
        coalesce(passingmraks, 0), coalesce(includeinavg, true), coalesce(grade, false), createdby)
    RETURNING cp.classpaperid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_classpaper_update(paperid bigint, paper text, papertermid integer, divisionsubjectid integer,
    fromtime timestamp, totime timestamp, totalmraks numeric, passingmraks numeric, includeinavg boolean,
    grade boolean, createdby integer)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE classpaper AS cp SET classpaper = paper, termid = papertermid,
        divisionsubjectid = divisionsubjectid, fromtime = fromtime, totime = totime,
        totalmraks = coalesce(totalmraks, 0), passingmraks = coalesce(passingmraks, 0),
        includeinavg = coalesce(includeinavg, true), grade = coalesce(grade, false), modifydate = now()
    WHERE cp.classpaperid = paperid RETURNING cp.classpaperid;
END $$;

CREATE FUNCTION usp_sch_classpaper_delete(paperid bigint)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM classpaper AS cp WHERE cp.classpaperid = paperid RETURNING cp.classpaperid;
END $$;

-- Papers with their groups (the newer screens) ---------------------------------------------------------

-- GetClasspapernew: IncludeinAvg and Grade filter unless Showall; Fromdate/Todate keep the papers held
-- within them.
CREATE FUNCTION usp_sch_classpapernew_select(classpaperid bigint, classpaper text, termid integer, boardid integer,
    boardclassid integer, boardclassdivisionid integer, subjecttypeid integer, divisionsubjectid bigint,
    classpapergroupid integer, fromdate timestamp, todate timestamp, totalmraks numeric, passingmraks numeric,
    convertto numeric, weightage numeric, includeinavg boolean, grade boolean, showall boolean, tagfield1 text,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Classpapernew', 'Classpaper', (SELECT json_agg(t) FROM (
        SELECT r.classpaperid AS "ClasspaperID", r.classpaper AS "Classpaper", r.termid AS "TermID",
               r.termname AS "Termname", r.divisionsubjectid AS "DivisionsubjectID", r.subjectname AS "Subjectname",
               r.subjecttypeid AS "SubjectTypeID", r.subjecttypename AS "SubjectTypename",
               r.classpapergroupid AS "ClasspaperGroupID", r.groupdescription AS "GroupDescription",
               r.fromtime AS "Fromtime", r.totime AS "Totime", r.totalmraks AS "TotalMraks",
               r.passingmraks AS "PassingMraks", r.convertto AS "Convertto", r.weightage AS "Weightage",
               r.includeinavg AS "IncludeinAvg", r.grade AS "Grade", r.sequenceno AS "SequenceNo",
               r.tagfield1 AS "Tagfield1", r.tagfield2 AS "Tagfield2",
               r.boardclassdivisionid AS "BoardclassdivisionID", r.division AS "Division",
               r.boardclassid AS "BoardClassID", r.class AS "Class", r.boardid AS "BoardID", r.board AS "Board"
        FROM exam_classpaper_rows() r
        WHERE (classpaperid = 0 OR r.classpaperid = classpaperid)
          AND (coalesce(classpaper, '') = '' OR r.classpaper ILIKE '%' || classpaper || '%')
          AND (termid = 0 OR r.termid = termid)
          AND (boardid = 0 OR r.boardid = boardid)
          AND (boardclassid = 0 OR r.boardclassid = boardclassid)
          AND (boardclassdivisionid = 0 OR r.boardclassdivisionid = boardclassdivisionid)
          AND (subjecttypeid = 0 OR r.subjecttypeid = subjecttypeid)
          AND (divisionsubjectid = 0 OR r.divisionsubjectid = divisionsubjectid)
          AND (classpapergroupid = 0 OR r.classpapergroupid = classpapergroupid)
          AND (coalesce(fromdate, '1900-01-01') = '1900-01-01' OR r.fromtime >= fromdate)
          AND (coalesce(todate, '1900-01-01') = '1900-01-01' OR r.totime < todate + interval '1 day')
          AND (coalesce(totalmraks, 0) = 0 OR r.totalmraks = totalmraks)
          AND (coalesce(passingmraks, 0) = 0 OR r.passingmraks = passingmraks)
          AND (coalesce(convertto, 0) = 0 OR r.convertto = convertto)
          AND (coalesce(weightage, 0) = 0 OR r.weightage = weightage)
          AND (showall OR (r.includeinavg = includeinavg AND r.grade = grade))
          AND (coalesce(tagfield1, '') = '' OR r.tagfield1 = tagfield1)
        ORDER BY r.class, r.division, r.subjectname, r.termid, r.sequenceno, r.classpaperid) t));
END $$;

-- A paper group of 0 is none; the new paper comes last in its subject and term.
CREATE FUNCTION usp_sch_classpapernew_insert(classpaper text, termid integer, divisionsubjectid bigint,
    classpapergroupid integer, fromtime timestamp, totime timestamp, totalmraks numeric, passingmraks numeric,
    convertto numeric, weightage numeric, includeinavg boolean, grade boolean, tagfield1 text, createdby integer,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid bigint;
BEGIN
    INSERT INTO classpaper AS cp (classpaper, termid, divisionsubjectid, classpapergroupid, fromtime, totime,
        totalmraks, passingmraks, convertto, weightage, includeinavg, grade, tagfield1, sequenceno, createdby)
    VALUES (classpaper, termid, divisionsubjectid, nullif(classpapergroupid, 0), fromtime, totime,
        coalesce(totalmraks, 0), coalesce(passingmraks, 0), coalesce(convertto, 0), coalesce(weightage, 0),
        coalesce(includeinavg, true), coalesce(grade, false), tagfield1,
        (SELECT coalesce(max(x.sequenceno), 0) + 1 FROM classpaper x
         WHERE x.divisionsubjectid = divisionsubjectid AND x.termid = termid), createdby)
    RETURNING cp.classpaperid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_classpapernew_update(classpaperid bigint, classpaper text, termid integer,
    divisionsubjectid bigint, classpapergroupid integer, fromtime timestamp, totime timestamp, totalmraks numeric,
    passingmraks numeric, convertto numeric, weightage numeric, includeinavg boolean, grade boolean,
    tagfield1 text, createdby integer, sequenceno integer, tagfield2 text, usertype text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE classpaper AS cp SET classpaper = classpaper, termid = termid,
        divisionsubjectid = divisionsubjectid, classpapergroupid = nullif(classpapergroupid, 0),
        fromtime = fromtime, totime = totime, totalmraks = coalesce(totalmraks, 0),
        passingmraks = coalesce(passingmraks, 0), convertto = coalesce(convertto, 0),
        weightage = coalesce(weightage, 0), includeinavg = coalesce(includeinavg, true),
        grade = coalesce(grade, false), tagfield1 = tagfield1, sequenceno = coalesce(sequenceno, cp.sequenceno),
        tagfield2 = tagfield2, modifydate = now()
    WHERE cp.classpaperid = classpaperid RETURNING cp.classpaperid;
END $$;

-- Paper groups -----------------------------------------------------------------------------------------

-- GetClasspapergroup: Average filters unless ShowAll.
CREATE FUNCTION usp_sch_classpapergroup_select(classpapergroupid integer, description text, grouptypeid tinyint,
    average boolean, showall boolean, outof numeric, weightage numeric, bestof numeric, remark text,
    tagfield1 text, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Classpapergroup', 'ClasspapergroupInfo', (SELECT json_agg(t) FROM (
        SELECT g.classpapergroupid AS "ClasspaperGroupID", g.description AS "Description",
               g.grouptypeid AS "GrouptypeID", g.average AS "Average", g.outof AS "Outof",
               g.weightage AS "Weightage", g.bestof AS "Bestof", g.remark AS "Remark",
               g.sequenceno AS "SequenceNo", g.tagfield1 AS "Tagfield1", g.tagfield2 AS "Tagfield2",
               g.tagfield3 AS "Tagfield3", g.tagfield4 AS "Tagfield4", g.tagfield5 AS "Tagfield5",
               g.tagfield6 AS "Tagfield6", g.tagfield7 AS "Tagfield7", g.ds1 AS "Ds1", g.ds2 AS "Ds2",
               g.ds3 AS "Ds3", g.ds4 AS "Ds4", g.ds5 AS "Ds5", g.createdby AS "CreatedBy",
               g.createdate AS "CreateDate"
        FROM classpapergroup g
        WHERE (classpapergroupid = 0 OR g.classpapergroupid = classpapergroupid)
          AND (coalesce(description, '') = '' OR g.description ILIKE '%' || description || '%')
          AND (coalesce(grouptypeid, 0) = 0 OR g.grouptypeid = grouptypeid)
          AND (showall OR g.average = average)
          AND (coalesce(outof, 0) = 0 OR g.outof = outof)
          AND (coalesce(weightage, 0) = 0 OR g.weightage = weightage)
          AND (coalesce(bestof, 0) = 0 OR g.bestof = bestof)
          AND (coalesce(remark, '') = '' OR g.remark ILIKE '%' || remark || '%')
          AND (coalesce(tagfield1, '') = '' OR g.tagfield1 = tagfield1)
        ORDER BY g.sequenceno, g.classpapergroupid) t));
END $$;

CREATE FUNCTION usp_sch_classpapergroup_insert(description text, grouptypeid tinyint, average boolean,
    outof numeric, weightage numeric, bestof numeric, remark text, tagfield1 text, createdby integer,
    tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text, tagfield6 integer, tagfield7 integer,
    ds1 text, ds2 text, ds3 text, ds4 text, ds5 text)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO classpapergroup AS g (description, grouptypeid, average, outof, weightage, bestof, remark,
        tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, tagfield6, tagfield7, ds1, ds2, ds3, ds4, ds5,
        sequenceno, createdby)
    VALUES (description, coalesce(grouptypeid, 0), coalesce(average, false), coalesce(outof, 0),
        coalesce(weightage, 0), coalesce(bestof, 0), remark, tagfield1, tagfield2, tagfield3, tagfield4, tagfield5,
        coalesce(tagfield6, 0), coalesce(tagfield7, 0), ds1, ds2, ds3, ds4, ds5,
        (SELECT coalesce(max(x.sequenceno), 0) + 1 FROM classpapergroup x), createdby)
    RETURNING g.classpapergroupid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_classpapergroup_update(classpapergroupid integer, description text, grouptypeid tinyint,
    average boolean, outof numeric, weightage numeric, bestof numeric, remark text, tagfield1 text,
    createdby integer, sequenceno integer, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text,
    tagfield6 integer, tagfield7 integer, ds1 text, ds2 text, ds3 text, ds4 text, ds5 text)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE classpapergroup AS g SET description = description, grouptypeid = coalesce(grouptypeid, 0),
        average = coalesce(average, false), outof = coalesce(outof, 0), weightage = coalesce(weightage, 0),
        bestof = coalesce(bestof, 0), remark = remark, tagfield1 = tagfield1,
        sequenceno = coalesce(sequenceno, g.sequenceno), tagfield2 = tagfield2, tagfield3 = tagfield3,
        tagfield4 = tagfield4, tagfield5 = tagfield5, tagfield6 = coalesce(tagfield6, 0),
        tagfield7 = coalesce(tagfield7, 0), ds1 = ds1, ds2 = ds2, ds3 = ds3, ds4 = ds4, ds5 = ds5,
        modifydate = now()
    WHERE g.classpapergroupid = classpapergroupid RETURNING g.classpapergroupid;
END $$;

-- Grades -----------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_grade_select(gradeid integer, lowerrange smallint, upperrange smallint, grade text,
    abbreviation text, sequenceno tinyint, subjecttypeid integer, displayname text, tagfield1 text,
    tagfield2 text, tagfield3 integer, usertype text, search1 text, search2 text, search3 text, search4 text,
    search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Grades', 'Grade', (SELECT json_agg(t) FROM (
        SELECT g.gradeid AS "GradeID", g.lowerrange AS "Lowerrange", g.upperrange AS "Upperrange",
               g.grade AS "Grade", g.abbreviation AS "Abbreviation", g.sequenceno AS "Sequenceno",
               g.subjecttypeid AS "SubjectTypeID", st.subjecttypename AS "SubjectTypename",
               g.displayname AS "DisplayName", g.tagfield1 AS "Tagfield1", g.tagfield2 AS "Tagfield2",
               g.tagfield3 AS "Tagfield3", g.tagfield4 AS "GradeGroupMinValue", g.tagfield5 AS "GradeGroupMaxValue",
               g.tagfield6 AS "Tagfield6", g.tagfield7 AS "Tagfield7", g.tagfield8 AS "Tagfield8",
               g.createdby AS "CreatedBy", g.createdate AS "CreateDate"
        FROM grade g
        LEFT JOIN subjecttype st ON st.subjecttypeid = g.subjecttypeid
        WHERE (gradeid = 0 OR g.gradeid = gradeid)
          AND (coalesce(lowerrange, 0) = 0 OR g.lowerrange = lowerrange)
          AND (coalesce(upperrange, 0) = 0 OR g.upperrange = upperrange)
          AND (coalesce(grade, '') = '' OR g.grade ILIKE '%' || grade || '%')
          AND (coalesce(abbreviation, '') = '' OR g.abbreviation ILIKE '%' || abbreviation || '%')
          AND (coalesce(sequenceno, 0) = 0 OR g.sequenceno = sequenceno)
          AND (subjecttypeid = 0 OR g.subjecttypeid = subjecttypeid)
          AND (coalesce(displayname, '') = '' OR g.displayname ILIKE '%' || displayname || '%')
          AND (coalesce(tagfield1, '') = '' OR g.tagfield1 = tagfield1)
          AND (coalesce(tagfield2, '') = '' OR g.tagfield2 = tagfield2)
          AND (coalesce(tagfield3, 0) = 0 OR g.tagfield3 = tagfield3)
        ORDER BY g.subjecttypeid, g.sequenceno, g.lowerrange DESC) t));
END $$;

-- Tagfield4/5 carry the grade group's min and max values.
CREATE FUNCTION usp_sch_grade_insert(lowerrange smallint, upperrange smallint, grade text, abbreviation text,
    sequenceno tinyint, subjecttypeid integer, createdby integer, displayname text, tagfield1 text, tagfield2 text,
    tagfield3 integer, tagfield4 text, tagfield5 text, tagfield6 text, tagfield7 text, tagfield8 text)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO grade AS g (lowerrange, upperrange, grade, abbreviation, sequenceno, subjecttypeid, displayname,
        tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, tagfield6, tagfield7, tagfield8, createdby)
    VALUES (coalesce(lowerrange, 0), coalesce(upperrange, 0), grade, abbreviation, coalesce(sequenceno, 0),
        coalesce(subjecttypeid, 0), displayname, tagfield1, tagfield2, coalesce(tagfield3, 0), tagfield4, tagfield5,
        tagfield6, tagfield7, tagfield8, createdby)
    RETURNING g.gradeid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_grade_update(gradeid integer, lowerrange smallint, upperrange smallint, grade text,
    abbreviation text, sequenceno tinyint, subjecttypeid integer, createdby integer, displayname text,
    tagfield1 text, tagfield2 text, tagfield3 integer, tagfield4 text, tagfield5 text, tagfield6 text,
    tagfield7 text, tagfield8 text)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE grade AS g SET lowerrange = coalesce(lowerrange, 0), upperrange = coalesce(upperrange, 0),
        grade = grade, abbreviation = abbreviation, sequenceno = coalesce(sequenceno, 0),
        subjecttypeid = coalesce(subjecttypeid, 0), displayname = displayname, tagfield1 = tagfield1,
        tagfield2 = tagfield2, tagfield3 = coalesce(tagfield3, 0), tagfield4 = tagfield4, tagfield5 = tagfield5,
        tagfield6 = tagfield6, tagfield7 = tagfield7, tagfield8 = tagfield8, modifydate = now()
    WHERE g.gradeid = gradeid RETURNING g.gradeid;
END $$;

CREATE FUNCTION usp_sch_grade_delete(gradeid integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM grade AS g WHERE g.gradeid = gradeid RETURNING g.gradeid;
END $$;

-- Getboardgrade: the grades of a board class. Mapped lists only the ones it uses; otherwise every grade,
-- each marked Mapped or not.
CREATE FUNCTION usp_sch_boardgrade_select(schoolyearboardid integer, boardclassid integer, mapped boolean,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Boardgrade', 'GradeInfo', (SELECT json_agg(t) FROM (
        SELECT g.gradeid AS "GradeID", bg.boardgradeid AS "BoardgradeID", boardclassid AS "BoardclassID",
               coalesce(bg.schoolyearboardid, nullif(schoolyearboardid, 0)) AS "SchoolyearboardID",
               coalesce(CASE WHEN bg.overriden THEN nullif(bg.grade, '') END, g.grade) AS "Grade",
               g.grade AS "OriginalGrade", coalesce(bg.overriden, false) AS "Overriden",
               (bg.boardgradeid IS NOT NULL) AS "Mapped", g.lowerrange AS "Lowerrange",
               g.upperrange AS "Upperrange", g.abbreviation AS "Abbreviation", g.sequenceno AS "Sequenceno",
               g.subjecttypeid AS "SubjectTypeID", g.displayname AS "DisplayName"
        FROM grade g
        LEFT JOIN boardgrade bg ON bg.gradeid = g.gradeid AND bg.boardclassid = boardclassid
             AND (schoolyearboardid = 0 OR bg.schoolyearboardid = schoolyearboardid)
        WHERE (NOT mapped OR bg.boardgradeid IS NOT NULL)
        ORDER BY g.subjecttypeid, g.sequenceno, g.lowerrange DESC) t));
END $$;

-- Insertboardgrade: the board class uses the grade (again, with its name overridden or not).
CREATE FUNCTION usp_sch_boardgrade_insert(schoolyearboardid integer, boardclassid integer, gradeid integer,
    grade text, createdby integer, overriden boolean)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id integer;
BEGIN
    INSERT INTO boardgrade AS bg (schoolyearboardid, boardclassid, gradeid, grade, overriden, createdby)
    VALUES (schoolyearboardid, boardclassid, gradeid, grade, coalesce(overriden, false), createdby)
    ON CONFLICT ON CONSTRAINT boardgrade_boardclassid_gradeid_key DO UPDATE
        SET grade = excluded.grade, overriden = excluded.overriden, schoolyearboardid = excluded.schoolyearboardid,
            modifydate = now()
    RETURNING bg.boardgradeid INTO id;
    RETURN id;
END $$;

CREATE FUNCTION usp_sch_boardgrade_delete(boardgradeid integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM boardgrade AS bg WHERE bg.boardgradeid = boardgradeid RETURNING bg.boardgradeid;
END $$;

-- Marks entry ------------------------------------------------------------------------------------------

-- The marks sheet of one paper: every student of the division who takes the paper's subject, with the
-- marks entered so far (PapermarksID/ClasspapermarksID 0 where none yet).
CREATE FUNCTION exam_paper_sheet(p_boardclassdivisionid integer, p_divisionid integer, p_divisionsubjectid bigint,
    p_classpaperid bigint)
RETURNS json LANGUAGE sql STABLE AS $$
    SELECT json_agg(t) FROM (
        SELECT coalesce(pm.classpapermarksid, 0) AS "ClasspapermarksID",
               coalesce(pm.classpapermarksid, 0) AS "PapermarksID", pm.classpaperid AS "ClasspaperID",
               pm.classpaperid AS "PaperID", pm.classpaper AS "Classpaper", pm.admissionid AS "AdmissionID",
               pm.studentid AS "StudentID", pm.student AS "Student", pm.enrollmentno AS "EnrollmentNo",
               pm.rollno AS "Rollno", pm.divisionid AS "DivisionID", pm.division AS "Division",
               pm.divisionsubjectid AS "DivisionsubjectID", pm.subjectname AS "Subjectname",
               pm.termid AS "TermID", pm.termname AS "Termname", pm.totalmraks AS "TotalMraks",
               pm.passingmraks AS "PassingMraks", pm.marksobtained AS "MarksObtained",
               pm.markstagfield1 AS "Tagfield1", m.disc1 AS "Ds1", m.disc2 AS "Ds2", m.disc3 AS "Ds3",
               m.disc4 AS "Ds4", m.disc5 AS "Ds5", m.disc6 AS "Ds6", m.disc7 AS "Ds7", m.disc8 AS "Ds8",
               m.disc9 AS "Ds9", m.disc10 AS "Ds10", m.disc11 AS "Ds11", m.disc12 AS "Ds12", m.disc13 AS "Ds13",
               m.disc14 AS "Ds14", m.disc15 AS "Ds15"
        FROM exam_paper_marks pm
        LEFT JOIN classpapermarks m ON m.classpapermarksid = pm.classpapermarksid
        WHERE (p_boardclassdivisionid = 0 OR pm.boardclassdivisionid = p_boardclassdivisionid)
          AND (p_divisionid = 0 OR pm.divisionid = p_divisionid)
          AND (p_divisionsubjectid = 0 OR pm.divisionsubjectid = p_divisionsubjectid)
          AND pm.classpaperid = p_classpaperid
        ORDER BY pm.rollno, pm.student) t
$$;

CREATE FUNCTION usp_sch_papermarks_select(boardclassdivisionid integer, divisionsubjectid bigint, paperid bigint)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('MarkSheetInfo', 'StudentMarksheetInfo',
        exam_paper_sheet(boardclassdivisionid, 0, divisionsubjectid, paperid));
END $$;

CREATE FUNCTION usp_sch_classpapermarks_select(boardclassdivisionid integer, divisionid integer,
    divisionsubjectid bigint, classpaperid bigint, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('MarkSheetInfo', 'StudentMarksheetInfo',
        exam_paper_sheet(boardclassdivisionid, divisionid, divisionsubjectid, classpaperid));
END $$;

-- GetStudentswisesubjectPaperMarksnew: a student's (or a division's) papers of a term, subject by subject,
-- with the marks entered so far.
CREATE FUNCTION usp_sch_studentsubjectpapermarks_select(schoolyearboardid integer, boardclassid integer,
    boardclassdivisionid integer, divisionid integer, admissionid bigint, subjecttypeid smallint, termid integer,
    divisionsubjectid bigint, classpaperid bigint, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('MarkSheetInfo', 'StudentMarksheetInfo', (SELECT json_agg(t) FROM (
        SELECT coalesce(pm.classpapermarksid, 0) AS "ClasspapermarksID", pm.classpaperid AS "PaperID",
               pm.classpaperid AS "ClasspaperID", pm.classpaper AS "Classpaper", pm.admissionid AS "AdmissionID",
               pm.student AS "Student", pm.enrollmentno AS "EnrollmentNo", pm.rollno AS "Rollno",
               pm.divisionsubjectid AS "DivisionsubjectID", pm.subjectname AS "Subjectname",
               pm.subjecttypeid AS "SubjecttypeID", pm.subjecttypename AS "SubjectTypename",
               pm.classpapergroupid AS "ClasspapergroupID", pm.groupdescription AS "GroupDescription",
               pm.termid AS "TermID", pm.termname AS "Termname", pm.totalmraks AS "TotalMraks",
               pm.passingmraks AS "PassingMraks", pm.marksobtained AS "MarksObtained",
               pm.markstagfield1 AS "Tagfield1"
        FROM exam_paper_marks pm
        WHERE (schoolyearboardid = 0 OR pm.schoolyearboardid = schoolyearboardid)
          AND (boardclassid = 0 OR pm.boardclassid = boardclassid)
          AND (boardclassdivisionid = 0 OR pm.boardclassdivisionid = boardclassdivisionid)
          AND (divisionid = 0 OR pm.divisionid = divisionid)
          AND (admissionid = 0 OR pm.admissionid = admissionid)
          AND (subjecttypeid = 0 OR pm.subjecttypeid = subjecttypeid)
          AND (termid = 0 OR pm.termid = termid)
          AND (divisionsubjectid = 0 OR pm.divisionsubjectid = divisionsubjectid)
          AND (classpaperid = 0 OR pm.classpaperid = classpaperid)
        ORDER BY pm.rollno, pm.student, pm.subjectsequenceno, pm.subjectname, pm.termsequenceno,
                 pm.papersequenceno, pm.classpaperid) t));
END $$;

-- A student's marks in a paper; entering them again changes them. Returns the marks row's id.
CREATE FUNCTION usp_sch_classpapermarks_insert(classpaperid bigint, admissionid bigint, marksobtained numeric,
    tagfield1 text, createdby integer, disc1 text, disc2 text, disc3 text, disc4 text, disc5 text, disc6 text,
    disc7 text, disc8 text, disc9 text, disc10 text, disc11 text, disc12 text, disc13 text, disc14 text,
    disc15 text)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id bigint;
BEGIN
    INSERT INTO classpapermarks AS m (classpaperid, admissionid, marksobtained, tagfield1, disc1, disc2, disc3,
        disc4, disc5, disc6, disc7, disc8, disc9, disc10, disc11, disc12, disc13, disc14, disc15, createdby)
    VALUES (classpaperid, admissionid, coalesce(marksobtained, 0), tagfield1, disc1, disc2, disc3, disc4, disc5,
        disc6, disc7, disc8, disc9, disc10, disc11, disc12, disc13, disc14, disc15, createdby)
    ON CONFLICT ON CONSTRAINT classpapermarks_classpaperid_admissionid_key DO UPDATE
        SET marksobtained = excluded.marksobtained, tagfield1 = excluded.tagfield1, disc1 = excluded.disc1,
            disc2 = excluded.disc2, disc3 = excluded.disc3, disc4 = excluded.disc4, disc5 = excluded.disc5,
            disc6 = excluded.disc6, disc7 = excluded.disc7, disc8 = excluded.disc8, disc9 = excluded.disc9,
            disc10 = excluded.disc10, disc11 = excluded.disc11, disc12 = excluded.disc12,
            disc13 = excluded.disc13, disc14 = excluded.disc14, disc15 = excluded.disc15, modifydate = now()
    RETURNING m.classpapermarksid INTO id;
    RETURN id;
END $$;

CREATE FUNCTION usp_sch_classpapermarks_update(classpapermarksid bigint, classpaperid bigint, admissionid bigint,
    marksobtained numeric, tagfield1 text, createdby integer, disc1 text, disc2 text, disc3 text, disc4 text,
    disc5 text, disc6 text, disc7 text, disc8 text, disc9 text, disc10 text, disc11 text, disc12 text,
    disc13 text, disc14 text, disc15 text)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE classpapermarks AS m SET marksobtained = coalesce(marksobtained, 0), tagfield1 = tagfield1,
        disc1 = disc1, disc2 = disc2, disc3 = disc3, disc4 = disc4, disc5 = disc5, disc6 = disc6, disc7 = disc7,
        disc8 = disc8, disc9 = disc9, disc10 = disc10, disc11 = disc11, disc12 = disc12, disc13 = disc13,
        disc14 = disc14, disc15 = disc15, modifydate = now()
    WHERE m.classpapermarksid = classpapermarksid RETURNING m.classpapermarksid;
END $$;

-- The older marks screen (PaperID, PapermarksID: the same paper and marks rows).
CREATE FUNCTION usp_sch_papermarks_insert(paperid integer, admissionid bigint, marksobtained numeric,
    createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id bigint;
BEGIN
    INSERT INTO classpapermarks AS m (classpaperid, admissionid, marksobtained, createdby)
    VALUES (paperid, admissionid, coalesce(marksobtained, 0), createdby)
    ON CONFLICT ON CONSTRAINT classpapermarks_classpaperid_admissionid_key DO UPDATE
        SET marksobtained = excluded.marksobtained, modifydate = now()
    RETURNING m.classpapermarksid INTO id;
    RETURN id;
END $$;

CREATE FUNCTION usp_sch_papermarks_update(papermarksid integer, paperid integer, admissionid bigint,
    marksobtained numeric, createdby integer)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE classpapermarks AS m SET marksobtained = coalesce(marksobtained, 0), modifydate = now()
    WHERE m.classpapermarksid = papermarksid RETURNING m.classpapermarksid;
END $$;

-- RecalculateFinalMarks: for the students, subjects and terms chosen, combines the papers of each paper
-- group (the average or the best "Bestof" papers when the group says so, else the sum; scaled to the
-- group's Outof when set) and then the groups and ungrouped papers into the subject's final marks for the
-- term, rounding at the levels asked for, and stores them. Returns the number of final marks stored.
CREATE FUNCTION usp_sch_subjectgroupmarks_updatemarks(schoolyearboardid integer, boardclassid integer,
    boardclassdivisionid integer, divisionid integer, admissionid bigint, subjecttypeid smallint, termid integer,
    divisionsubjectid bigint, roundpaperlevel boolean, roundgrouplevel boolean, roundfinallevel boolean,
    param1 text, param2 text)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE n integer;
BEGIN
    CREATE TEMP TABLE exam_recalc ON COMMIT DROP AS
    SELECT pm.admissionid, pm.divisionsubjectid, pm.termid, pm.classpapergroupid, pm.groupaverage,
           pm.groupbestof, pm.groupoutof,
           CASE WHEN roundpaperlevel THEN round(pm.convertedmarks) ELSE pm.convertedmarks END AS marks, pm.outof,
           row_number() OVER (PARTITION BY pm.admissionid, pm.divisionsubjectid, pm.termid, pm.classpapergroupid
                              ORDER BY pm.convertedmarks DESC) AS rank
    FROM exam_paper_marks pm
    WHERE pm.includeinavg AND pm.marksobtained IS NOT NULL
      AND (schoolyearboardid = 0 OR pm.schoolyearboardid = schoolyearboardid)
      AND (boardclassid = 0 OR pm.boardclassid = boardclassid)
      AND (boardclassdivisionid = 0 OR pm.boardclassdivisionid = boardclassdivisionid)
      AND (divisionid = 0 OR pm.divisionid = divisionid)
      AND (admissionid = 0 OR pm.admissionid = admissionid)
      AND (subjecttypeid = 0 OR pm.subjecttypeid = subjecttypeid)
      AND (termid = 0 OR pm.termid = termid)
      AND (divisionsubjectid = 0 OR pm.divisionsubjectid = divisionsubjectid);

    DELETE FROM subjectgroupmarks sgm
    USING (SELECT DISTINCT r.admissionid, r.divisionsubjectid, r.termid FROM exam_recalc r) k
    WHERE sgm.admissionid = k.admissionid AND sgm.divisionsubjectid = k.divisionsubjectid AND sgm.termid = k.termid;

    -- the groups
    INSERT INTO subjectgroupmarks (admissionid, divisionsubjectid, termid, classpapergroupid, marks, outof)
    SELECT x.admissionid, x.divisionsubjectid, x.termid, x.classpapergroupid,
           CASE WHEN roundgrouplevel THEN round(x.scaled) ELSE round(x.scaled, 2) END, x.scaledoutof
    FROM (SELECT r.admissionid, r.divisionsubjectid, r.termid, r.classpapergroupid,
                 CASE WHEN max(r.groupoutof) > 0 AND sum(r.outof) > 0
                      THEN sum(r.marks) / sum(r.outof) * max(r.groupoutof)
                      WHEN bool_or(r.groupaverage) THEN avg(r.marks) ELSE sum(r.marks) END AS scaled,
                 CASE WHEN max(r.groupoutof) > 0 THEN max(r.groupoutof)
                      WHEN bool_or(r.groupaverage) THEN avg(r.outof) ELSE sum(r.outof) END AS scaledoutof
          FROM exam_recalc r
          WHERE r.classpapergroupid IS NOT NULL AND (r.groupbestof = 0 OR r.rank <= r.groupbestof)
          GROUP BY r.admissionid, r.divisionsubjectid, r.termid, r.classpapergroupid) x;

    -- the subject's final marks: its groups and its papers in no group
    INSERT INTO subjectgroupmarks (admissionid, divisionsubjectid, termid, classpapergroupid, marks, outof)
    SELECT y.admissionid, y.divisionsubjectid, y.termid, NULL,
           CASE WHEN roundfinallevel THEN round(sum(y.marks)) ELSE sum(y.marks) END, sum(y.outof)
    FROM (SELECT sgm.admissionid, sgm.divisionsubjectid, sgm.termid, sgm.marks, sgm.outof
          FROM subjectgroupmarks sgm
          JOIN (SELECT DISTINCT r.admissionid, r.divisionsubjectid, r.termid FROM exam_recalc r) k
            ON sgm.admissionid = k.admissionid AND sgm.divisionsubjectid = k.divisionsubjectid AND sgm.termid = k.termid
          WHERE sgm.classpapergroupid IS NOT NULL
          UNION ALL
          SELECT r.admissionid, r.divisionsubjectid, r.termid, r.marks, r.outof
          FROM exam_recalc r WHERE r.classpapergroupid IS NULL) y
    GROUP BY y.admissionid, y.divisionsubjectid, y.termid;
    GET DIAGNOSTICS n = ROW_COUNT;
    DROP TABLE exam_recalc;
    RETURN n;
END $$;

-- GetSubjectpercent: a student's percentage in each subject of a term (or in one paper group of it),
-- with the grade it gets; a percentage set by hand (updatepercentageMarks, sublevelcalpercent of 010) stands
-- in place of the one computed from the papers.
CREATE FUNCTION usp_sch_subjectcalpercent_select(boardclassid integer, boardclassdivisionid integer,
    divisionid integer, schoolyearid integer, termid integer, classpapergroupid integer, divisionsubjectid bigint,
    admissionid bigint, subjecttypeid integer, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('xml', 'Subject', (SELECT json_agg(t) FROM (
        SELECT x.admissionid AS "AdmissionID", x.student AS "Student", x.enrollmentno AS "EnrollmentNo",
               x.divisionsubjectid AS "DivisionsubjectID", x.subjectname AS "Subjectname",
               x.subjecttypeid AS "SubjectTypeID", x.termid AS "TermID", x.termname AS "Termname",
               nullif(classpapergroupid, 0) AS "ClasspapergroupID", x.marks AS "Marks", x.outof AS "Outof",
               coalesce(sp.percent, x.percent) AS "Percent",
               exam_grade(x.boardclassid, x.subjecttypeid, coalesce(sp.percent, x.percent)) AS "Grade"
        FROM (SELECT pm.admissionid, pm.student, pm.enrollmentno, pm.rollno, pm.boardclassid, pm.divisionsubjectid,
                     pm.subjectname, pm.subjecttypeid, pm.subjectsequenceno, pm.termid, pm.termname,
                     sum(pm.convertedmarks) AS marks, sum(pm.outof) AS outof,
                     CASE WHEN sum(pm.outof) > 0 THEN round(100 * sum(pm.convertedmarks) / sum(pm.outof), 2) END AS percent
              FROM exam_paper_marks pm
              WHERE pm.includeinavg AND pm.marksobtained IS NOT NULL
                AND (boardclassid = 0 OR pm.boardclassid = boardclassid)
                AND (boardclassdivisionid = 0 OR pm.boardclassdivisionid = boardclassdivisionid)
                AND (divisionid = 0 OR pm.divisionid = divisionid)
                AND (schoolyearid = 0 OR pm.schoolyearid = schoolyearid)
                AND (termid = 0 OR pm.termid = termid)
                AND (classpapergroupid = 0 OR pm.classpapergroupid = classpapergroupid)
                AND (divisionsubjectid = 0 OR pm.divisionsubjectid = divisionsubjectid)
                AND (admissionid = 0 OR pm.admissionid = admissionid)
                AND (subjecttypeid = 0 OR pm.subjecttypeid = subjecttypeid)
              GROUP BY pm.admissionid, pm.student, pm.enrollmentno, pm.rollno, pm.boardclassid, pm.divisionsubjectid,
                       pm.subjectname, pm.subjecttypeid, pm.subjectsequenceno, pm.termid, pm.termname) x
        LEFT JOIN sublevelcalpercent sp ON sp.admissionid = x.admissionid AND sp.divisionsubjectid = x.divisionsubjectid
             AND sp.termid = x.termid AND sp.classpapergroupid = coalesce(classpapergroupid, 0)
        ORDER BY x.rollno, x.student, x.subjectsequenceno, x.subjectname, x.termid) t));
END $$;

-- GetStudentSubjectPaperMarks: the papers of a term with each student's marks, subject by subject.
CREATE FUNCTION usp_sch_studentpapermarks_rpt_select(boardclassdivisionid integer, divisionid integer,
    admissionid bigint, termid integer, usertype text, search1 text, search2 text, search3 text, search4 text,
    search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('xml', 'Paper', (SELECT json_agg(t) FROM (
        SELECT pm.admissionid AS "AdmissionID", pm.student AS "Student", pm.enrollmentno AS "EnrollmentNo",
               pm.rollno AS "Rollno", pm.divisionsubjectid AS "DivisionsubjectID", pm.subjectname AS "Subjectname",
               pm.subjecttypename AS "SubjectTypename", pm.termid AS "TermID", pm.termname AS "Termname",
               pm.classpaperid AS "ClasspaperID", pm.classpaper AS "Classpaper",
               pm.groupdescription AS "GroupDescription", pm.totalmraks AS "TotalMraks",
               pm.passingmraks AS "PassingMraks", pm.marksobtained AS "MarksObtained",
               pm.convertedmarks AS "ConvertedMarks", pm.outof AS "Outof",
               coalesce(pm.classpapermarksid, 0) AS "ClasspapermarksID"
        FROM exam_paper_marks pm
        WHERE (boardclassdivisionid = 0 OR pm.boardclassdivisionid = boardclassdivisionid)
          AND (divisionid = 0 OR pm.divisionid = divisionid)
          AND (admissionid = 0 OR pm.admissionid = admissionid)
          AND (termid = 0 OR pm.termid = termid)
        ORDER BY pm.rollno, pm.student, pm.subjectsequenceno, pm.subjectname, pm.termsequenceno,
                 pm.papersequenceno, pm.classpaperid) t));
END $$;

-- Remarks ----------------------------------------------------------------------------------------------

-- InsertRemarks: a remark of a student for a term (on a division subject, or general when it is 0);
-- RemarkID names the row to change, else the student's remark for that term and subject is written.
CREATE FUNCTION usp_sch_studentremark_insert(remarkid bigint, termid smallint, admissionid bigint, remark text,
    createdby integer, teacherid bigint, divisionsubjectid bigint, classteacherremark text, mentorremark text,
    adminremark text, tag1 integer, tag2 text, tag3 text, tag4 text, tag5 text, isremark text)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id bigint;
BEGIN
    IF coalesce(remarkid, 0) <> 0 THEN
        UPDATE studentremark AS r SET termid = termid, admissionid = admissionid, remark = remark,
            teacherid = coalesce(teacherid, 0), divisionsubjectid = coalesce(divisionsubjectid, 0),
            classteacherremark = classteacherremark, mentorremark = mentorremark, adminremark = adminremark,
            tag1 = coalesce(tag1, 0), tag2 = tag2, tag3 = tag3, tag4 = tag4, tag5 = tag5, isremark = isremark,
            modifydate = now()
        WHERE r.remarkid = remarkid RETURNING r.remarkid INTO id;
        RETURN id;
    END IF;
    INSERT INTO studentremark AS r (termid, admissionid, remark, teacherid, divisionsubjectid, classteacherremark,
        mentorremark, adminremark, tag1, tag2, tag3, tag4, tag5, isremark, createdby)
    VALUES (termid, admissionid, remark, coalesce(teacherid, 0), coalesce(divisionsubjectid, 0), classteacherremark,
        mentorremark, adminremark, coalesce(tag1, 0), tag2, tag3, tag4, tag5, isremark, createdby)
    ON CONFLICT ON CONSTRAINT studentremark_admissionid_termid_divisionsubjectid_key DO UPDATE
        SET remark = excluded.remark, teacherid = excluded.teacherid,
            classteacherremark = excluded.classteacherremark, mentorremark = excluded.mentorremark,
            adminremark = excluded.adminremark, tag1 = excluded.tag1, tag2 = excluded.tag2, tag3 = excluded.tag3,
            tag4 = excluded.tag4, tag5 = excluded.tag5, isremark = excluded.isremark, modifydate = now()
    RETURNING r.remarkid INTO id;
    RETURN id;
END $$;

-- SelectRemarks (a division's students with their remarks of a term; RemarkID 0 where none yet) and
-- StudentService.GetStudentRemarks (only AdmissionID: that student's remarks of every term).
CREATE FUNCTION usp_sch_studentremark_select(admissionid bigint, boardclassdivisionid integer DEFAULT 0,
    divisionid integer DEFAULT 0, enrollmentno text DEFAULT '', schoolyearid integer DEFAULT 0,
    remarkid bigint DEFAULT 0, termid smallint DEFAULT 0, usertype text DEFAULT '', search1 text DEFAULT '',
    search2 text DEFAULT '', search3 text DEFAULT '', search4 text DEFAULT '', search5 text DEFAULT '')
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Remarks', 'Remark', (SELECT json_agg(t) FROM (
        SELECT coalesce(r.remarkid, 0) AS "RemarkID", e.admissionid AS "AdmissionID", e.studentid AS "StudentID",
               e.student AS "Student", e.enrollmentno AS "EnrollmentNo", e.rollno AS "Rollno",
               e.boardclassdivisionid AS "BoardclassdivisionID", e.divisionid AS "DivisionID",
               e.division AS "Division", e.class AS "Class", coalesce(r.termid, nullif(termid, 0)) AS "TermID",
               tm.termname AS "Termname", r.remark AS "Remark", r.teacherid AS "TeacherID",
               r.divisionsubjectid AS "DivisionsubjectID", s.subjectname AS "Subjectname",
               r.classteacherremark AS "ClassTeacherRemark", r.mentorremark AS "MentorRemark",
               r.adminremark AS "AdminRemark", r.tag1 AS "Tag1", r.tag2 AS "Tag2", r.tag3 AS "Tag3",
               r.tag4 AS "Tag4", r.tag5 AS "Tag5", r.isremark AS "IsRemark"
        FROM exam_student e
        LEFT JOIN studentremark r ON r.admissionid = e.admissionid AND (termid = 0 OR r.termid = termid)
                                 AND (remarkid = 0 OR r.remarkid = remarkid)
        LEFT JOIN term tm ON tm.termid = coalesce(r.termid, termid)
        LEFT JOIN divisionsubject ds ON ds.divisionsubjectid = r.divisionsubjectid
        LEFT JOIN subject s ON s.subjectid = ds.subjectid
        WHERE (boardclassdivisionid = 0 OR e.boardclassdivisionid = boardclassdivisionid)
          AND (divisionid = 0 OR e.divisionid = divisionid)
          AND (coalesce(enrollmentno, '') = '' OR e.enrollmentno = enrollmentno)
          AND (schoolyearid = 0 OR e.schoolyearid = schoolyearid)
          AND (admissionid = 0 OR e.admissionid = admissionid)
          AND (remarkid = 0 OR r.remarkid IS NOT NULL)
          AND (termid <> 0 OR r.remarkid IS NOT NULL)
          AND (boardclassdivisionid <> 0 OR divisionid <> 0 OR admissionid <> 0 OR remarkid <> 0
               OR coalesce(enrollmentno, '') <> '' OR r.remarkid IS NOT NULL)
        ORDER BY e.rollno, e.student, tm.sequenceno, r.divisionsubjectid) t));
END $$;

-- DeleteRemarks: the remark RemarkID names, else the student's remarks of that term.
CREATE FUNCTION usp_sch_studentremark_delete(remarkid bigint, admissionid bigint, termid smallint)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM studentremark AS r
    WHERE CASE WHEN remarkid <> 0 THEN r.remarkid = remarkid
               ELSE r.admissionid = admissionid AND r.termid = termid END
    RETURNING r.remarkid;
END $$;

-- Exam attendance --------------------------------------------------------------------------------------

-- GetStudentExaminationAttendaceSummary: a division's students with their exam attendance of the term
-- (StudentExaminationAttendaceSummaryID 0 where none yet).
CREATE FUNCTION usp_sch_studentexaminationattendacesummary_select(studentexaminationattendacesummaryid bigint,
    boardclassid integer, divisionid integer, admissionid bigint, termid integer, workingdays integer,
    dayspresent integer, authorisedleave integer, unauthorisedleave integer, late integer, tag1 text, tag2 text,
    tag3 text, tag4 text, tag5 text, tag6 text, tag7 text, tag8 text, tag9 text, tag10 text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('StudentAttendanceSummary', 'StudentExaminationAttendanceSummaryInfo', (SELECT json_agg(t) FROM (
        SELECT coalesce(a.studentexaminationattendacesummaryid, 0) AS "StudentExaminationAttendaceSummaryID",
               e.admissionid AS "AdmissionID", e.student AS "Student", e.enrollmentno AS "EnrollmentNo",
               e.rollno AS "Rollno", e.boardclassid AS "BoardClassID", e.divisionid AS "DivisionID",
               e.division AS "Division", coalesce(a.termid, nullif(termid, 0)) AS "TermID",
               a.workingdays AS "WorkingDays", a.dayspresent AS "DaysPresent",
               a.authorisedleave AS "AuthorisedLeave", a.unauthorisedleave AS "UnAuthorisedLeave",
               a.late AS "Late", a.tag1 AS "Tag1", a.tag2 AS "Tag2", a.tag3 AS "Tag3", a.tag4 AS "Tag4",
               a.tag5 AS "Tag5", a.tag6 AS "Tag6", a.tag7 AS "Tag7", a.tag8 AS "Tag8", a.tag9 AS "Tag9",
               a.tag10 AS "Tag10"
        FROM exam_student e
        LEFT JOIN studentexaminationattendacesummary a ON a.admissionid = e.admissionid
             AND (termid = 0 OR a.termid = termid)
        WHERE (studentexaminationattendacesummaryid = 0
               OR a.studentexaminationattendacesummaryid = studentexaminationattendacesummaryid)
          AND (boardclassid = 0 OR e.boardclassid = boardclassid)
          AND (divisionid = 0 OR e.divisionid = divisionid)
          AND (admissionid = 0 OR e.admissionid = admissionid)
          AND (termid <> 0 OR a.studentexaminationattendacesummaryid IS NOT NULL)
          AND (coalesce(workingdays, 0) = 0 OR a.workingdays = workingdays)
          AND (coalesce(dayspresent, 0) = 0 OR a.dayspresent = dayspresent)
          AND (coalesce(authorisedleave, 0) = 0 OR a.authorisedleave = authorisedleave)
          AND (coalesce(unauthorisedleave, 0) = 0 OR a.unauthorisedleave = unauthorisedleave)
          AND (coalesce(late, 0) = 0 OR a.late = late)
        ORDER BY e.rollno, e.student, a.termid) t));
END $$;

-- InsertUpdateStudentExaminationAttendaceSummary: writes the student's exam attendance of the term (the row
-- the id names, else the student's row of that term); returns its id.
CREATE FUNCTION usp_sch_studentexaminationattendacesummary_modify(studentexaminationattendacesummaryid bigint,
    admissionid bigint, termid integer, workingdays numeric, dayspresent numeric, authorisedleave numeric,
    unauthorisedleave numeric, late numeric, createdby bigint, tag1 text, tag2 text, tag3 text, tag4 text,
    tag5 text, tag6 text, tag7 text, tag8 text, tag9 text, tag10 text)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id bigint;
BEGIN
    IF coalesce(studentexaminationattendacesummaryid, 0) <> 0 THEN
        UPDATE studentexaminationattendacesummary AS a SET admissionid = admissionid, termid = termid,
            workingdays = coalesce(workingdays, 0), dayspresent = coalesce(dayspresent, 0),
            authorisedleave = coalesce(authorisedleave, 0), unauthorisedleave = coalesce(unauthorisedleave, 0),
            late = coalesce(late, 0), tag1 = tag1, tag2 = tag2, tag3 = tag3, tag4 = tag4, tag5 = tag5, tag6 = tag6,
            tag7 = tag7, tag8 = tag8, tag9 = tag9, tag10 = tag10, modifydate = now()
        WHERE a.studentexaminationattendacesummaryid = studentexaminationattendacesummaryid
        RETURNING a.studentexaminationattendacesummaryid INTO id;
        RETURN id;
    END IF;
    INSERT INTO studentexaminationattendacesummary AS a (admissionid, termid, workingdays, dayspresent,
        authorisedleave, unauthorisedleave, late, tag1, tag2, tag3, tag4, tag5, tag6, tag7, tag8, tag9, tag10,
        createdby)
    VALUES (admissionid, termid, coalesce(workingdays, 0), coalesce(dayspresent, 0), coalesce(authorisedleave, 0),
        coalesce(unauthorisedleave, 0), coalesce(late, 0), tag1, tag2, tag3, tag4, tag5, tag6, tag7, tag8, tag9,
        tag10, createdby)
    ON CONFLICT ON CONSTRAINT studentexaminationattendacesummary_admissionid_termid_key DO UPDATE
        SET workingdays = excluded.workingdays, dayspresent = excluded.dayspresent,
            authorisedleave = excluded.authorisedleave, unauthorisedleave = excluded.unauthorisedleave,
            late = excluded.late, tag1 = excluded.tag1, tag2 = excluded.tag2, tag3 = excluded.tag3,
            tag4 = excluded.tag4, tag5 = excluded.tag5, tag6 = excluded.tag6, tag7 = excluded.tag7,
            tag8 = excluded.tag8, tag9 = excluded.tag9, tag10 = excluded.tag10, modifydate = now()
    RETURNING a.studentexaminationattendacesummaryid INTO id;
    RETURN id;
END $$;

-- Marksheets -------------------------------------------------------------------------------------------

-- GenerateMarksheet2: records the marksheet file of a student for a term (again after it is uploaded:
-- the same student, term and description update the row). Returns its id.
CREATE FUNCTION usp_sch_marksheet_insert(admissionid bigint, termid integer, description text, url text,
    isavailable boolean, createdby integer, tag1 text, tag2 text, tag3 text, tag4 text, tag5 boolean,
    tag6 integer, tag7 integer, tag8 integer, studentid bigint, year text, oldids text)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id bigint;
BEGIN
    INSERT INTO studentmarksheet AS ms (admissionid, termid, description, marksheeturl, isavailable, studentid, year,
        oldids, tag1, tag2, tag3, tag4, tag5, tag6, tag7, tag8, createdby)
    VALUES (admissionid, termid, coalesce(description, ''), url, coalesce(isavailable, false),
        coalesce(nullif(studentid, 0), (SELECT a.studentid FROM admission a WHERE a.admissionid = admissionid), 0),
        year, oldids, tag1, tag2, tag3, tag4, coalesce(tag5, false), coalesce(tag6, 0), coalesce(tag7, 0),
        coalesce(tag8, 0), createdby)
    ON CONFLICT ON CONSTRAINT studentmarksheet_admissionid_termid_description_key DO UPDATE
        SET marksheeturl = coalesce(nullif(excluded.marksheeturl, ''), ms.marksheeturl),
            isavailable = excluded.isavailable, year = excluded.year, oldids = excluded.oldids,
            tag1 = excluded.tag1, tag2 = excluded.tag2, tag3 = excluded.tag3, tag4 = excluded.tag4,
            tag5 = excluded.tag5, tag6 = excluded.tag6, tag7 = excluded.tag7, tag8 = excluded.tag8,
            modifydate = now()
    RETURNING ms.studentmarksid INTO id;
    RETURN id;
END $$;

-- StudentService.GetStudentMarksheet: a student's available marksheets (of one term when ExamID is given).
-- The URL is relative ("../" and the file name): the web method puts the host's address in place of "..".
CREATE FUNCTION usp_sch_studentmarksheet_select(admissionid bigint, examid integer)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('MarkSheetInfo', 'StudentMarksheetInfo', (SELECT json_agg(t) FROM (
        SELECT ms.studentmarksid AS "StudentmarksID", ms.admissionid AS "AdmissionID", ms.termid AS "ExamID",
               tm.termname AS "Termname", ms.description AS "Description",
               '../' || ms.marksheeturl AS "MarksheetURL", ms.createdby AS "CreatedBy", ms.createdate AS "CreateDate"
        FROM studentmarksheet ms
        JOIN term tm ON tm.termid = ms.termid
        WHERE ms.admissionid = admissionid AND (examid = 0 OR ms.termid = examid)
          AND ms.isavailable AND coalesce(ms.marksheeturl, '') <> ''
        ORDER BY tm.sequenceno, ms.termid, ms.studentmarksid) t));
END $$;

-- GetStudentMarksheetXml: the marksheets of a board class's students (isAvailable filters unless Showall),
-- the file the student portal reads.
CREATE FUNCTION usp_sch_students_marksheet(boardclassid integer, boardclassdivisionid integer, divisionid integer,
    schoolyearid integer, admissionid bigint, termid integer, isavailable boolean, showall boolean, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Marksheets', 'Marksheet', (SELECT json_agg(t) FROM (
        SELECT ms.studentmarksid AS "MarksheetID", e.admissionid AS "AdmissionID", e.studentid AS "StudentID",
               e.student AS "Student", e.enrollmentno AS "EnrollmentNo", e.boardclassid AS "BoardclassID",
               e.class AS "Class", e.division AS "Division", ms.termid AS "TermID", tm.termname AS "Termname",
               ms.description AS "Description", ms.marksheeturl AS "MarksheetURL",
               ms.isavailable AS "isAvailable", ms.year AS "Year"
        FROM studentmarksheet ms
        JOIN exam_student e ON e.admissionid = ms.admissionid
        JOIN term tm ON tm.termid = ms.termid
        WHERE (boardclassid = 0 OR e.boardclassid = boardclassid)
          AND (boardclassdivisionid = 0 OR e.boardclassdivisionid = boardclassdivisionid)
          AND (divisionid = 0 OR e.divisionid = divisionid)
          AND (schoolyearid = 0 OR e.schoolyearid = schoolyearid)
          AND (admissionid = 0 OR e.admissionid = admissionid)
          AND (termid = 0 OR ms.termid = termid)
          AND (showall OR ms.isavailable = isavailable)
        ORDER BY e.class, e.division, e.rollno, e.student, tm.sequenceno) t));
END $$;
