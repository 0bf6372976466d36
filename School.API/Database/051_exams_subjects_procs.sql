-- Exams: subject types, subjects, terms, the subjects of a division and of its students (SchoolService's
-- subject screens). Selects read by ExecuteScalar return XML text (sch_xml; the "Tree" selects nest each
-- subject's child subjects inside it); inserts return the new key; updates and deletes return the key of the
-- row they changed (no row when there was none: the data layer then says NullReturned).
-- Arguments carry the SqlParameter names; "#variable_conflict use_variable" lets them share names with
-- columns, which are always written with their table's alias.

-- Helpers ----------------------------------------------------------------------------------------------

-- The ids of a comma list ('1,2, 3') as text; NULL or '' gives an empty array.
CREATE FUNCTION exam_ids(list text) RETURNS text[] LANGUAGE sql IMMUTABLE AS $$
    SELECT coalesce(array_agg(btrim(x)) FILTER (WHERE btrim(x) <> ''), '{}')
    FROM unnest(string_to_array(coalesce(list, ''), ',')) x
$$;

-- Nested elements of the subject rows in "nodes" (a json array of objects with SubjectID, ParentSubjectID
-- and SequenceNo) under the subject "parent": each subject holds its child subjects.
CREATE FUNCTION exam_subject_tree(rowname text, nodes json, parent integer) RETURNS text
LANGUAGE plpgsql STABLE AS $$
DECLARE
    n json;
    inner_xml text;
    result text := '';
BEGIN
    FOR n IN SELECT e FROM json_array_elements(nodes) e
             WHERE coalesce((e ->> 'ParentSubjectID')::integer, 0) = parent
             ORDER BY coalesce((e ->> 'SequenceNo')::integer, 0), e ->> 'Subjectname'
    LOOP
        inner_xml := exam_subject_tree(rowname, nodes, (n ->> 'SubjectID')::integer);
        result := result || '<' || rowname || sch_xml_attrs(n)
            || CASE WHEN inner_xml = '' THEN ' />' ELSE '>' || inner_xml || '</' || rowname || '>' END;
    END LOOP;
    RETURN result;
END $$;

-- The subject rows in "nodes" plus every ancestor subject they need, as a tree under root.
CREATE FUNCTION exam_subject_tree_xml(root text, rowname text, nodes json) RETURNS text
LANGUAGE plpgsql STABLE AS $$
DECLARE
    allnodes json;
BEGIN
    WITH RECURSIVE given AS (
        SELECT e, (e ->> 'SubjectID')::integer AS id FROM json_array_elements(coalesce(nodes, '[]')) e
    ), up AS (
        SELECT s.subjectid::integer AS id, s.parentsubjectid::integer AS parentid
        FROM subject s WHERE s.subjectid IN (SELECT g.id FROM given g)
        UNION
        SELECT s.subjectid, s.parentsubjectid FROM subject s JOIN up ON s.subjectid = up.parentid
    )
    SELECT json_agg(x) INTO allnodes FROM (
        SELECT g.e AS x FROM given g
        UNION ALL
        SELECT json_build_object('SubjectID', s.subjectid, 'Subjectname', s.subjectname,
                   'ParentSubjectID', s.parentsubjectid, 'SubjectTypeID', s.subjecttypeid, 'IsMapped', false)
        FROM subject s WHERE s.subjectid IN (SELECT up.id FROM up) AND s.subjectid NOT IN (SELECT g.id FROM given g)
    ) t;
    -- a subject whose parent is not in the tree is shown at the top
    RETURN '<' || root || '>' || exam_subject_tree(rowname,
        (SELECT coalesce(json_agg(CASE WHEN (e ->> 'ParentSubjectID')::integer IN
                    (SELECT (a ->> 'SubjectID')::integer FROM json_array_elements(allnodes) a)
                 THEN e ELSE (e::jsonb || '{"ParentSubjectID": 0}')::json END), '[]')
         FROM json_array_elements(coalesce(allnodes, '[]')) e), 0)
        || '</' || root || '>';
END $$;

-- Subject types ----------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_subjecttype_select(subjecttypeid smallint)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Subjecttypes', 'Subjecttype', (SELECT json_agg(t) FROM (
        SELECT st.subjecttypeid AS "SubjectTypeID", st.subjecttypename AS "SubjectTypename",
               st.createdby AS "CreatedBy", st.createdate AS "CreateDate"
        FROM subjecttype st
        WHERE (subjecttypeid = 0 OR st.subjecttypeid = subjecttypeid)
        ORDER BY st.subjecttypeid) t));
END $$;

CREATE FUNCTION usp_sch_subjecttype_insert(subjecttypename text, createdby integer)
RETURNS smallint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid smallint;
BEGIN
    INSERT INTO subjecttype AS st (subjecttypename, createdby) VALUES (subjecttypename, createdby)
    RETURNING st.subjecttypeid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_subjecttype_update(subjecttypeid smallint, subjecttypename text, createdby integer)
RETURNS SETOF smallint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE subjecttype AS st SET subjecttypename = subjecttypename, modifydate = now()
    WHERE st.subjecttypeid = subjecttypeid RETURNING st.subjecttypeid;
END $$;

CREATE FUNCTION usp_sch_subjecttype_delete(subjecttypeid smallint)
RETURNS SETOF smallint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM subjecttype AS st WHERE st.subjecttypeid = subjecttypeid RETURNING st.subjecttypeid;
END $$;

-- Subjects ---------------------------------------------------------------------------------------------

-- GetSubject: BoardID and ClassID (comma lists) keep the subjects offered to any of those boards/classes;
-- Exactsearch matches Subjectname whole.
CREATE FUNCTION usp_sch_subject_select(subjectid smallint, parentsubjectid smallint, subjecttypeid smallint,
    subjectname text, exactsearch boolean, boardid text, classid text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Subjects', 'Subject', (SELECT json_agg(t) FROM (
        SELECT s.subjectid AS "SubjectID", s.subjectname AS "Subjectname", s.parentsubjectid AS "ParentSubjectID",
               p.subjectname AS "ParentSubject", s.subjecttypeid AS "SubjectTypeID",
               st.subjecttypename AS "SubjectTypename", s.boardid AS "BoardID", s.classid AS "ClassID",
               s.boardclassdivisionid AS "BoardclassdivisionID", s.allowaccesment AS "Allowaccesment",
               s.tag1 AS "Tag1", s.tag2 AS "Tag2", s.tag3 AS "Tag3", s.tag4 AS "Tag4", s.tag5 AS "Tag5",
               s.ds1 AS "Ds1", s.ds2 AS "Ds2", s.ds3 AS "Ds3", s.ds4 AS "Ds4", s.ds5 AS "Ds5", s.ds6 AS "Ds6",
               s.ds7 AS "Ds7", s.ds8 AS "Ds8", s.ds9 AS "Ds9", s.ds10 AS "Ds10",
               s.createdby AS "CreatedBy", s.createdate AS "CreateDate"
        FROM subject s
        JOIN subjecttype st ON st.subjecttypeid = s.subjecttypeid
        LEFT JOIN subject p ON p.subjectid = s.parentsubjectid
        WHERE (subjectid = 0 OR s.subjectid = subjectid)
          AND (parentsubjectid = 0 OR s.parentsubjectid = parentsubjectid)
          AND (subjecttypeid = 0 OR s.subjecttypeid = subjecttypeid)
          AND (coalesce(subjectname, '') = '' OR CASE WHEN exactsearch THEN s.subjectname = subjectname
                                                    ELSE s.subjectname ILIKE '%' || subjectname || '%' END)
          AND (exam_ids(boardid) = '{}' OR exam_ids(s.boardid) && exam_ids(boardid))
          AND (exam_ids(classid) = '{}' OR exam_ids(s.classid) && exam_ids(classid))
        ORDER BY s.subjecttypeid, s.parentsubjectid, s.subjectname) t));
END $$;

-- InsertSubject reads the new id both as the scalar and as @newID.
CREATE FUNCTION usp_sch_subject_insert(subjectname text, parentsubjectid smallint, subjecttypeid smallint,
    boardid text, classid text, boardclassdivisionid text, allowaccesment boolean, createdby integer,
    tag1 text, tag2 text, tag3 text, tag4 text, tag5 smallint, ds1 text, ds2 text, ds3 text, ds4 text,
    ds5 text, ds6 text, ds7 text, ds8 text, ds9 text, ds10 text, OUT newid smallint)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    INSERT INTO subject AS s (subjectname, parentsubjectid, subjecttypeid, boardid, classid, boardclassdivisionid,
        allowaccesment, tag1, tag2, tag3, tag4, tag5, ds1, ds2, ds3, ds4, ds5, ds6, ds7, ds8, ds9, ds10, createdby)
    VALUES (subjectname, coalesce(parentsubjectid, 0), subjecttypeid, boardid, classid, boardclassdivisionid,
        coalesce(allowaccesment, false), tag1, tag2, tag3, tag4, coalesce(tag5, 0), ds1, ds2, ds3, ds4, ds5, ds6,
        ds7, ds8, ds9, ds10, createdby)
    RETURNING s.subjectid INTO newid;
END $$;

-- Returns 1 when the subject was changed (UpdateSubjectCritera reads "1").
CREATE FUNCTION usp_sch_subject_update(subjectid smallint, subjectname text, parentsubjectid smallint,
    subjecttypeid smallint, boardid text, classid text, boardclassdivisionid text, allowaccesment boolean,
    createdby integer, tag1 text, tag2 text, tag3 text, tag4 text, tag5 smallint, ds1 text, ds2 text,
    ds3 text, ds4 text, ds5 text, ds6 text, ds7 text, ds8 text, ds9 text, ds10 text)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    UPDATE subject AS s SET subjectname = subjectname, parentsubjectid = coalesce(parentsubjectid, 0),
        subjecttypeid = subjecttypeid, boardid = boardid, classid = classid,
        boardclassdivisionid = boardclassdivisionid, allowaccesment = coalesce(allowaccesment, false),
        tag1 = tag1, tag2 = tag2, tag3 = tag3, tag4 = tag4, tag5 = coalesce(tag5, 0), ds1 = ds1, ds2 = ds2,
        ds3 = ds3, ds4 = ds4, ds5 = ds5, ds6 = ds6, ds7 = ds7, ds8 = ds8, ds9 = ds9, ds10 = ds10,
        modifydate = now()
    WHERE s.subjectid = subjectid;
    IF FOUND THEN
        RETURN NEXT 1;
    END IF;
END $$;

CREATE FUNCTION usp_sch_subject_delete(subjectid smallint)
RETURNS SETOF smallint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM subject AS s WHERE s.subjectid = subjectid RETURNING s.subjectid;
END $$;

-- Terms (the shared term table of 010) -----------------------------------------------------------------

CREATE FUNCTION usp_sch_term_select(termid integer, termname text, usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Terms', 'Term', (SELECT json_agg(t) FROM (
        SELECT tm.termid AS "TermID", tm.termname AS "Termname", tm.fromdate AS "FromDate", tm.todate AS "ToDate",
               tm.sequenceno AS "Sequenceno", tm.disc1 AS "Disc1", tm.disc2 AS "Disc2", tm.disc3 AS "Disc3",
               tm.disc4 AS "Disc4", tm.disc5 AS "Disc5", tm.disc6 AS "Disc6", tm.disc7 AS "Disc7",
               tm.disc8 AS "Disc8", tm.disc9 AS "Disc9", tm.disc10 AS "Disc10",
               tm.createdby AS "CreatedBy", tm.createdate AS "CreateDate"
        FROM term tm
        WHERE (termid = 0 OR tm.termid = termid)
          AND (coalesce(termname, '') = '' OR tm.termname ILIKE '%' || termname || '%')
        ORDER BY tm.sequenceno, tm.termid) t));
END $$;

CREATE FUNCTION usp_sch_term_insert(termname text, fromdate timestamp, todate timestamp, createdby integer,
    sequenceno integer, disc1 text, disc2 text, disc3 text, disc4 text, disc5 text, disc6 text, disc7 text,
    disc8 text, disc9 text, disc10 text)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO term AS tm (termname, fromdate, todate, sequenceno, disc1, disc2, disc3, disc4, disc5, disc6,
        disc7, disc8, disc9, disc10, createdby)
    VALUES (termname, fromdate, todate, coalesce(sequenceno, 0), disc1, disc2, disc3, disc4, disc5, disc6, disc7,
        disc8, disc9, disc10, createdby)
    RETURNING tm.termid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_term_update(termid integer, termname text, fromdate timestamp, todate timestamp,
    createdby integer, sequenceno integer, disc1 text, disc2 text, disc3 text, disc4 text, disc5 text,
    disc6 text, disc7 text, disc8 text, disc9 text, disc10 text)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE term AS tm SET termname = termname, fromdate = fromdate, todate = todate,
        sequenceno = coalesce(sequenceno, 0), disc1 = disc1, disc2 = disc2, disc3 = disc3, disc4 = disc4,
        disc5 = disc5, disc6 = disc6, disc7 = disc7, disc8 = disc8, disc9 = disc9, disc10 = disc10,
        modifydate = now()
    WHERE tm.termid = termid RETURNING tm.termid;
END $$;

CREATE FUNCTION usp_sch_term_delete(termid integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM term AS tm WHERE tm.termid = termid RETURNING tm.termid;
END $$;

-- Subjects of a division -------------------------------------------------------------------------------

-- The division subjects of a division as rows (with the student's choice when an admission is given).
CREATE FUNCTION exam_divisionsubject_rows(p_boardclassdivisionid bigint, p_admissionid bigint, p_subjecttypeid integer)
RETURNS TABLE ("DivisionsubjectID" bigint, "BoardclassdivisionID" integer, "SubjectID" smallint,
    "Subjectname" varchar, "ParentSubjectID" smallint, "ParentSubject" varchar, "SubjectTypeID" smallint,
    "SubjectTypename" varchar, "IsOptional" boolean, "AddedatStudentLevel" boolean, "SequenceNo" smallint,
    "Term" varchar, "GradeGroupname" varchar, "SubjectGroupID" integer, "Allowaccesment" boolean,
    "Tag1" integer, "Tag2" varchar, "Tag3" varchar, "Tag4" varchar, "Tag5" varchar, "Updatetype" varchar,
    "Ds1" varchar, "Ds2" varchar, "Ds3" varchar, "Ds4" varchar, "Ds5" varchar, "IsMapped" boolean,
    "AdmissionID" bigint, "StudentSubjectID" bigint, "IsCurrent" boolean, "AppliedDate" timestamp,
    "StudentMapped" boolean)
LANGUAGE sql STABLE AS $$
    SELECT ds.divisionsubjectid, ds.boardclassdivisionid, ds.subjectid, s.subjectname, s.parentsubjectid,
           p.subjectname, s.subjecttypeid, st.subjecttypename, ds.isoptional, ds.addedatstudentlevel, ds.sequenceno,
           ds.term, ds.gradegroupname, ds.subjectgroupid, s.allowaccesment, ds.tag1, ds.tag2, ds.tag3, ds.tag4,
           ds.tag5, ds.updatetype, ds.ds1, ds.ds2, ds.ds3, ds.ds4, ds.ds5, true,
           nullif(p_admissionid, 0), ss.studentsubjectid, ss.iscurrent, ss.applieddate,
           CASE WHEN p_admissionid = 0 THEN NULL
                ELSE coalesce(ss.iscurrent, NOT ds.isoptional AND NOT ds.addedatstudentlevel) END
    FROM divisionsubject ds
    JOIN subject s ON s.subjectid = ds.subjectid
    JOIN subjecttype st ON st.subjecttypeid = s.subjecttypeid
    LEFT JOIN subject p ON p.subjectid = s.parentsubjectid
    LEFT JOIN studentsubject ss ON p_admissionid <> 0 AND ss.divisionsubjectid = ds.divisionsubjectid
                               AND ss.admissionid = p_admissionid
    WHERE ds.boardclassdivisionid = p_boardclassdivisionid
      AND (p_subjecttypeid = 0 OR s.subjecttypeid = p_subjecttypeid)
    ORDER BY ds.sequenceno, s.subjectname
$$;

-- GetSubjectformappingTree: the subjects offered to the boards, classes and divisions given (comma lists;
-- all when empty) as a tree, each marked IsMapped with its division subject when Boardclassdivision_ID
-- already has it.
CREATE FUNCTION usp_sch_subjectformap_select(boardid text, classid text, boardclassdivisionid text,
    boardclassdivision_id bigint, subjectid bigint, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN exam_subject_tree_xml('Subjects', 'Subject', (SELECT json_agg(t) FROM (
        SELECT s.subjectid AS "SubjectID", s.subjectname AS "Subjectname", s.parentsubjectid AS "ParentSubjectID",
               s.subjecttypeid AS "SubjectTypeID", st.subjecttypename AS "SubjectTypename",
               s.allowaccesment AS "Allowaccesment", ds.divisionsubjectid AS "DivisionsubjectID",
               (ds.divisionsubjectid IS NOT NULL) AS "IsMapped", ds.isoptional AS "IsOptional",
               ds.addedatstudentlevel AS "AddedatStudentLevel", ds.sequenceno AS "SequenceNo", ds.term AS "Term",
               ds.gradegroupname AS "GradeGroupname", ds.subjectgroupid AS "SubjectGroupID"
        FROM subject s
        JOIN subjecttype st ON st.subjecttypeid = s.subjecttypeid
        LEFT JOIN divisionsubject ds ON ds.subjectid = s.subjectid AND ds.boardclassdivisionid = boardclassdivision_id
        WHERE (subjectid = 0 OR s.subjectid = subjectid)
          AND (exam_ids(boardid) = '{}' OR exam_ids(s.boardid) && exam_ids(boardid))
          AND (exam_ids(classid) = '{}' OR exam_ids(s.classid) && exam_ids(classid))
          AND (exam_ids(boardclassdivisionid) = '{}' OR exam_ids(s.boardclassdivisionid) = '{}'
               OR exam_ids(s.boardclassdivisionid) && exam_ids(boardclassdivisionid))) t));
END $$;

-- GetSubjectformappingList: the same subjects, flat, that Boardclassdivision_ID does not have yet.
CREATE FUNCTION usp_sch_subjectunmapped_select(boardid text, classid text, boardclassdivisionid text,
    boardclassdivision_id bigint, subjectid bigint, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Subjects', 'Subject', (SELECT json_agg(t) FROM (
        SELECT s.subjectid AS "SubjectID", s.subjectname AS "Subjectname", s.parentsubjectid AS "ParentSubjectID",
               p.subjectname AS "ParentSubject", s.subjecttypeid AS "SubjectTypeID",
               st.subjecttypename AS "SubjectTypename", s.allowaccesment AS "Allowaccesment", false AS "IsMapped"
        FROM subject s
        JOIN subjecttype st ON st.subjecttypeid = s.subjecttypeid
        LEFT JOIN subject p ON p.subjectid = s.parentsubjectid
        WHERE (subjectid = 0 OR s.subjectid = subjectid)
          AND (exam_ids(boardid) = '{}' OR exam_ids(s.boardid) && exam_ids(boardid))
          AND (exam_ids(classid) = '{}' OR exam_ids(s.classid) && exam_ids(classid))
          AND (exam_ids(boardclassdivisionid) = '{}' OR exam_ids(s.boardclassdivisionid) = '{}'
               OR exam_ids(s.boardclassdivisionid) && exam_ids(boardclassdivisionid))
          AND NOT EXISTS (SELECT 1 FROM divisionsubject ds
                          WHERE ds.subjectid = s.subjectid AND ds.boardclassdivisionid = boardclassdivision_id)
        ORDER BY s.subjecttypeid, s.parentsubjectid, s.subjectname) t));
END $$;

-- GetmappedSubjectsTree: the division's subjects as a tree; with an admission, each says whether the
-- student takes it (StudentMapped).
CREATE FUNCTION usp_sch_subjectmapped_select(boardclassdivisionid bigint, admission_id bigint, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN exam_subject_tree_xml('Subjects', 'Subject',
        (SELECT json_agg(r) FROM exam_divisionsubject_rows(boardclassdivisionid, admission_id, 0) r));
END $$;

-- GetmappedSubjectsList: the same, flat.
CREATE FUNCTION usp_sch_divisionsubject_select(boardclassdivisionid bigint, admission_id bigint, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Subjects', 'Subject',
        (SELECT json_agg(r) FROM exam_divisionsubject_rows(boardclassdivisionid, admission_id, 0) r));
END $$;

-- GetSubjectTypeWiseMappedSubjectsList: the division's subjects of one subject type.
CREATE FUNCTION usp_sch_divisionsubjecttypewise_select(boardclassdivisionid bigint, admission_id bigint,
    subjecttype_id smallint, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Subjects', 'Subject',
        (SELECT json_agg(r) FROM exam_divisionsubject_rows(boardclassdivisionid, admission_id, subjecttype_id) r));
END $$;

-- GetFormalGradeDivisionWiseSubject: the division's formal subjects (subject type 1, as the marksheets
-- pass it for the formal subjects).
CREATE FUNCTION usp_sch_divisionsubject_formal_select(boardclassdivisionid integer, usertype text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('FormalSubjects', 'FormalSubject',
        (SELECT json_agg(r) FROM exam_divisionsubject_rows(boardclassdivisionid, 0, 1) r));
END $$;

-- GetSubject_MappedUnmapped: every subject, marked IsMapped where the division has it (and StudentMapped
-- where the admission takes it).
CREATE FUNCTION usp_sch_subjectmapped_unmapped_select(boardclassdivisionid integer, admission_id bigint,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('xml', 'Subject', (SELECT json_agg(t) FROM (
        SELECT s.subjectid AS "SubjectID", s.subjectname AS "Subjectname", s.parentsubjectid AS "ParentSubjectID",
               s.subjecttypeid AS "SubjectTypeID", st.subjecttypename AS "SubjectTypename",
               r."DivisionsubjectID", (r."DivisionsubjectID" IS NOT NULL) AS "IsMapped", r."IsOptional",
               r."SequenceNo", r."Term", r."StudentSubjectID", r."StudentMapped"
        FROM subject s
        JOIN subjecttype st ON st.subjecttypeid = s.subjecttypeid
        LEFT JOIN exam_divisionsubject_rows(boardclassdivisionid, admission_id, 0) r ON r."SubjectID" = s.subjectid
        ORDER BY (r."DivisionsubjectID" IS NULL), s.subjecttypeid, s.subjectname) t));
END $$;

-- InsertDivisionSubjects: maps a subject to the division, or changes the mapping DivisionsubjectID names;
-- returns the division subject's id (the data layer tells insert from update by it).
CREATE FUNCTION usp_sch_divisionsubject_insert(boardclassdivisionid integer, subjectid smallint,
    isoptional boolean, addedatstudentlevel boolean, sequenceno smallint, term text, createdby integer,
    divisionsubjectid bigint, gradegroupname text, subjectgroupid integer, tag1 integer, tag2 text, tag3 text,
    tag4 text, tag5 text, updatetype text, ds1 text, ds2 text, ds3 text, ds4 text, ds5 text, ds6 text,
    ds7 text, ds8 text, ds9 text, ds10 text)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id bigint;
BEGIN
    IF coalesce(divisionsubjectid, 0) <> 0 THEN
        UPDATE divisionsubject AS ds SET isoptional = coalesce(isoptional, false),
            addedatstudentlevel = coalesce(addedatstudentlevel, false), sequenceno = coalesce(sequenceno, 0),
            term = term, gradegroupname = gradegroupname, subjectgroupid = coalesce(subjectgroupid, 0),
            tag1 = coalesce(tag1, 0), tag2 = tag2, tag3 = tag3, tag4 = tag4, tag5 = tag5, updatetype = updatetype,
            ds1 = ds1, ds2 = ds2, ds3 = ds3, ds4 = ds4, ds5 = ds5, ds6 = ds6, ds7 = ds7, ds8 = ds8, ds9 = ds9,
            ds10 = ds10, modifydate = now()
        WHERE ds.divisionsubjectid = divisionsubjectid
        RETURNING ds.divisionsubjectid INTO id;
        RETURN id;
    END IF;
    INSERT INTO divisionsubject AS ds (boardclassdivisionid, subjectid, isoptional, addedatstudentlevel, sequenceno,
        term, gradegroupname, subjectgroupid, tag1, tag2, tag3, tag4, tag5, updatetype, ds1, ds2, ds3, ds4, ds5,
        ds6, ds7, ds8, ds9, ds10, createdby)
    VALUES (boardclassdivisionid, subjectid, coalesce(isoptional, false), coalesce(addedatstudentlevel, false),
        coalesce(sequenceno, 0), term, gradegroupname, coalesce(subjectgroupid, 0), coalesce(tag1, 0), tag2, tag3,
        tag4, tag5, updatetype, ds1, ds2, ds3, ds4, ds5, ds6, ds7, ds8, ds9, ds10, createdby)
    RETURNING ds.divisionsubjectid INTO id;
    RETURN id;
END $$;

-- An unmapped subject: the division no longer has it (with its students' choices; a subject that has papers
-- or a curriculum plan stays, and the call gets 547).
CREATE FUNCTION usp_sch_divisionsubject_delete(divisionsubjectid bigint)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM divisionsubject AS ds WHERE ds.divisionsubjectid = divisionsubjectid
        RETURNING ds.divisionsubjectid;
END $$;

-- Subjects of a student --------------------------------------------------------------------------------

-- InsertStudentSubjects: the admission takes (IsCurrent) or leaves the division subject; a DivisionsubjectID
-- of 0 is found from the subject and division. Returns the student subject's id.
CREATE FUNCTION usp_sch_studentsubject_insert(admissionid integer, divisionsubjectid smallint, iscurrent boolean,
    applieddate timestamp, subjectid bigint, boardclassdivisionid bigint, sequenceno smallint, term text,
    createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    dsid bigint := divisionsubjectid;
    id bigint;
BEGIN
    IF coalesce(dsid, 0) = 0 THEN
        SELECT ds.divisionsubjectid INTO dsid FROM divisionsubject ds
        WHERE ds.subjectid = subjectid AND ds.boardclassdivisionid = boardclassdivisionid;
    END IF;
    INSERT INTO studentsubject AS ss (admissionid, divisionsubjectid, iscurrent, applieddate, createdby)
    VALUES (admissionid, dsid, coalesce(iscurrent, true), nullif(applieddate, '1900-01-01'), createdby)
    ON CONFLICT ON CONSTRAINT studentsubject_admissionid_divisionsubjectid_key DO UPDATE
        SET iscurrent = excluded.iscurrent, applieddate = coalesce(excluded.applieddate, ss.applieddate),
            modifydate = now()
    RETURNING ss.studentsubjectid INTO id;
    RETURN id;
END $$;

-- GetDivisionstudentsubjecttree: the students of a division, each holding the division subjects it takes
-- (Mapped) or, with ShowAll, every division subject marked Mapped or not.
CREATE FUNCTION usp_sch_studentssubjectlist_select(boardclassid integer, boardclassdivisionid integer,
    divisionid integer, admissionid bigint, subjecttypeid integer, divisionsubjectid bigint, mapped boolean,
    showall boolean, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    result text := '';
    st record;
    subjects json;
BEGIN
    FOR st IN SELECT e.* FROM exam_student e
              WHERE (boardclassdivisionid = 0 OR e.boardclassdivisionid = boardclassdivisionid)
                AND (boardclassid = 0 OR e.boardclassid = boardclassid)
                AND (divisionid = 0 OR e.divisionid = divisionid)
                AND (admissionid = 0 OR e.admissionid = admissionid)
              ORDER BY e.rollno, e.student
    LOOP
        SELECT json_agg(t) INTO subjects FROM (
            SELECT r."DivisionsubjectID", r."SubjectID", r."Subjectname", r."ParentSubjectID", r."SubjectTypeID",
                   r."SubjectTypename", r."IsOptional", r."SequenceNo", r."StudentSubjectID",
                   coalesce(r."StudentMapped", false) AS "Mapped"
            FROM exam_divisionsubject_rows(st.boardclassdivisionid, st.admissionid, subjecttypeid) r
            WHERE (divisionsubjectid = 0 OR r."DivisionsubjectID" = divisionsubjectid)
              AND (showall OR coalesce(r."StudentMapped", false) = mapped)) t;
        result := result || '<Student' || sch_xml_attrs(json_build_object('AdmissionID', st.admissionid,
                'StudentID', st.studentid, 'Student', st.student, 'EnrollmentNo', st.enrollmentno,
                'Rollno', st.rollno, 'BoardclassdivisionID', st.boardclassdivisionid, 'DivisionID', st.divisionid))
            || '>' || substring(sch_xml('x', 'Subject', subjects) FROM 4 FOR length(sch_xml('x', 'Subject', subjects)) - 7)
            || '</Student>';
    END LOOP;
    RETURN '<Subjects>' || result || '</Subjects>';
END $$;
