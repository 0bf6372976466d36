-- Exams reports: the result sets the Marksheet page, GenerateMarksheet2's marksheets and DefaultRpt fill
-- their DataSets with (StudentPaper, Studentlist_marks, RptDataSet), computed from the stored papers, marks,
-- grades, remarks and exam attendance. Columns are named (and typed) as the DataSet tables the callers fill:
-- StudentPaper, CentersStudentPaper, tblFormalSubjectList_marks / tblNonFormalSubjectList_marks,
-- tblStudentList_marks, tblStudentAllSubjectRemark, tblAchievementscale and tblclasspaper.
-- Term lists ("1,2") are TermIDs; an empty list (or TermID 0) means every term.

-- Papers and marks (StudentPaper) ----------------------------------------------------------------------

-- Every paper of each student's subjects with the marks, the paper group and the group's recalculated marks,
-- in the terms listed (all when none). Papers: which kinds of subject (formal = subject type 1, non-formal =
-- type 2, extra = any other type). Grouptag2 is the paper group's Tagfield2 (FinalMarksheet4 splits on it).
CREATE FUNCTION exam_studentpaper_rows(p_boardclassid integer, p_boardclassdivisionid integer,
    p_divisionid integer, p_admissionid bigint, p_subjecttypeid integer, p_terms text,
    p_divisionsubjectid bigint, p_classpaperid bigint, p_fpapers boolean, p_nfpapers boolean,
    p_expapers boolean)
RETURNS TABLE ("Board" varchar, "Class" varchar, "SubjectTypename" varchar, "Subjectname" varchar,
    "IsOptional" text, "Allowaccesment" text, "indent" text, "GroupDescription" varchar, "Classpaper" varchar,
    "Termname" varchar, "SequenceNo" integer, "Student" text, "EnrollmentNo" varchar, "Division" varchar,
    "Mapped" smallint, "ID" bigint, "AdmissionID" text, "ClasspapermarksID" text, "MarksObtained" numeric,
    "ConvertedMarks" numeric, "TotalMraks" text, "Convertto" text, "Weightage" text, "IncludeinAvg" text,
    "GroupAverage" text, "GroupOutof" text, "GroupWeightage" text, "GroupBestof" text, "GroupRemark" varchar,
    "SubjectID" integer, "BoardSequence" integer, "ClassSequence" integer, "SchoolCode" varchar,
    "SubjectTypeID" integer, "GroupDescriptiondisplay" varchar, "Classpaperdisplay" varchar,
    "SchoolyearSequenceNo" text, "SchoolyearboardSequenceNo" text, "BoardClassSequenceNo" text,
    "GroupSequenceNo" integer, "PaperSequenceNo" text, "TermID" text, "GroupmarksID" text, "SGMMarks" text,
    "SGMOutof" numeric, "ENRID" bigint, "MarksandGrade" text, "GroupTagfield1" varchar, "Remarks" text,
    "SubjectRemarks" text, "BoardclassID" integer, "BoardclassdivisionID" integer, "DivisionsubjectID" bigint,
    "ClasspaperID" bigint, "ClasspaperGroupID" integer, "Rollno" smallint, "SchoolID" integer,
    "SchoolName" varchar, "SchoolCodeCenter" varchar, "ParentSubjectID" integer, "Grouptag2" text)
LANGUAGE sql STABLE AS $$
    SELECT pm.board, pm.class, pm.subjecttypename, pm.subjectname,
           CASE WHEN pm.isoptional THEN 'Yes' ELSE 'No' END, CASE WHEN pm.allowaccesment THEN 'Yes' ELSE 'No' END,
           CASE WHEN pm.parentsubjectid <> 0 THEN '    ' ELSE '' END, pm.groupdescription, pm.classpaper,
           pm.termname, pm.subjectsequenceno::integer, pm.student, pm.enrollmentno, pm.division,
           (pm.marksobtained IS NOT NULL)::integer::smallint, pm.classpaperid, pm.admissionid::text,
           pm.classpapermarksid::text, pm.marksobtained, pm.convertedmarks, pm.totalmraks::text,
           pm.convertto::text, pm.weightage::text, CASE WHEN pm.includeinavg THEN 'Yes' ELSE 'No' END,
           CASE WHEN pm.groupaverage THEN 'Yes' ELSE 'No' END, pm.groupoutof::text, pm.groupweightage::text,
           pm.groupbestof::text, pm.groupremark, pm.subjectid::integer, pm.schoolyearboardsequenceno,
           pm.boardclasssequenceno, pm.schoolcode, pm.subjecttypeid::integer,
           coalesce(pm.groupdescription, pm.classpaper), pm.classpaper || ' (' || trim_scale(pm.totalmraks) || ')',
           pm.schoolyearsequenceno::text, pm.schoolyearboardsequenceno::text, pm.boardclasssequenceno::text,
           pm.groupsequenceno, pm.papersequenceno::text, pm.termid::text, sgm.groupmarksid::text,
           trim_scale(sgm.marks)::text, sgm.outof, pm.admissionid,
           trim_scale(pm.marksobtained) || ' / ' || trim_scale(pm.totalmraks)
               || coalesce(' (' || exam_grade(pm.boardclassid, pm.subjecttypeid,
                   CASE WHEN pm.totalmraks > 0 THEN round(100 * pm.marksobtained / pm.totalmraks, 2) END) || ')', ''),
           pm.grouptagfield1, gr.remark, sr.remark, pm.boardclassid, pm.boardclassdivisionid, pm.divisionsubjectid,
           pm.classpaperid, pm.classpapergroupid, pm.rollno, pm.schoolid, pm.schoolname, pm.schoolcode,
           pm.parentsubjectid::integer,
           (SELECT g.tagfield2 FROM classpapergroup g WHERE g.classpapergroupid = pm.classpapergroupid)
    FROM exam_paper_marks pm
    LEFT JOIN subjectgroupmarks sgm ON sgm.admissionid = pm.admissionid AND sgm.divisionsubjectid = pm.divisionsubjectid
         AND sgm.termid = pm.termid AND sgm.classpapergroupid = pm.classpapergroupid
    LEFT JOIN studentremark gr ON gr.admissionid = pm.admissionid AND gr.termid = pm.termid AND gr.divisionsubjectid = 0
    LEFT JOIN studentremark sr ON sr.admissionid = pm.admissionid AND sr.termid = pm.termid
         AND sr.divisionsubjectid = pm.divisionsubjectid
    WHERE (p_boardclassid = 0 OR pm.boardclassid = p_boardclassid)
      AND (p_boardclassdivisionid = 0 OR pm.boardclassdivisionid = p_boardclassdivisionid)
      AND (p_divisionid = 0 OR pm.divisionid = p_divisionid)
      AND (p_admissionid = 0 OR pm.admissionid = p_admissionid)
      AND (p_subjecttypeid = 0 OR pm.subjecttypeid = p_subjecttypeid)
      AND (exam_ids(p_terms) = '{}' OR pm.termid::text = ANY (exam_ids(p_terms)))
      AND (p_divisionsubjectid = 0 OR pm.divisionsubjectid = p_divisionsubjectid)
      AND (p_classpaperid = 0 OR pm.classpaperid = p_classpaperid)
      AND ((p_fpapers AND pm.subjecttypeid = 1) OR (p_nfpapers AND pm.subjecttypeid = 2)
           OR (p_expapers AND pm.subjecttypeid NOT IN (1, 2)))
    ORDER BY pm.class, pm.division, pm.rollno, pm.student, pm.subjecttypeid, pm.subjectsequenceno, pm.subjectname,
             pm.termsequenceno, pm.groupsequenceno NULLS FIRST, pm.papersequenceno, pm.classpaperid
$$;

-- The papers and marks of the final marksheets (FinalMarksheet4, the Cathedral marksheets).
CREATE FUNCTION usp_sch_studentpaper_select(boardclassid integer, boardclassdivisionid integer, divisionid integer,
    admissionid bigint, subjecttypeid smallint, termid integer, divisionsubjectid bigint, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE c refcursor;
BEGIN
    OPEN c FOR SELECT * FROM exam_studentpaper_rows(boardclassid, boardclassdivisionid, divisionid, admissionid,
        subjecttypeid, nullif(termid, 0)::text, divisionsubjectid, 0, true, true, true);
    RETURN NEXT c;
END $$;

-- StudentPaperMarks (Marksheet page) and the CBSE marksheet: the papers of the kinds asked for (all kinds
-- with ShowAll). Filled into StudentPaper, or into tblFormalSubjectList_marks when the page asks for it. The
-- final marksheets pass the terms they show ("1,2") in Search4: those terms then stand for TermID.
CREATE FUNCTION usp_sch_studentpapermarks_select(boardclassid integer, boardclassdivisionid integer,
    divisionid integer, admissionid bigint, subjecttypeid smallint, termid integer, divisionsubjectid bigint,
    classpaperid bigint, fpapers boolean, nfpapers boolean, expapers boolean, showall boolean, tagfield text,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE c refcursor;
BEGIN
    OPEN c FOR SELECT r.*, r."Student" AS "Name", r."Subjectname" AS "SubjectName", r."Board" AS "Boardname",
                      r."Class" AS "Classname", r."Division" AS "Divisionname"
        FROM exam_studentpaper_rows(boardclassid, boardclassdivisionid, divisionid, admissionid, subjecttypeid,
             CASE WHEN search4 ~ '^ *[0-9]+( *, *[0-9]+)* *$' THEN search4 ELSE nullif(termid, 0)::text END,
             divisionsubjectid, classpaperid, fpapers OR showall, nfpapers OR showall, expapers OR showall) r;
    RETURN NEXT c;
END $$;

-- StudentsSubjectGroupPaperList (DefaultRpt): the papers of each student's subjects in their groups.
CREATE FUNCTION usp_sch_studentssubjectgrouppaperlist_rpt_select(boardclassid integer, boardclassdivisionid integer,
    divisionid integer, admissionid bigint, subjecttypeid smallint, termid integer)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE c refcursor;
BEGIN
    OPEN c FOR SELECT * FROM exam_studentpaper_rows(boardclassid, boardclassdivisionid, divisionid, admissionid,
        subjecttypeid, nullif(termid, 0)::text, 0, 0, true, true, true);
    RETURN NEXT c;
END $$;

-- ClassSubjectVerify2/4 (DefaultRpt): for each centre (school; CenterID a comma list of SchoolIDs, all when
-- empty), each student of the classes chosen against each subject of the division, Mapped 1 where the
-- student takes it.
CREATE FUNCTION usp_sch_subjectsummary_centers(schoolyearboardid integer, boardclassid integer,
    boardclassdivisionid integer, subjecttypeid smallint, termid integer, divisionsubjectid bigint, usedfor text,
    usertype text, userid bigint, boardclass text, highboardclass text, kidsboardclass text, centerid text,
    centercode text, centersequenceno text, centers text, tag1 text, tag2 text, tag3 text, tag4 text, tag5 text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE c refcursor;
BEGIN
    OPEN c FOR
    SELECT e.board AS "Board", e.class AS "Class", st.subjecttypename AS "SubjectTypename",
           s.subjectname AS "Subjectname", CASE WHEN ds.isoptional THEN 'Yes' ELSE 'No' END AS "IsOptional",
           CASE WHEN s.allowaccesment THEN 'Yes' ELSE 'No' END AS "Allowaccesment",
           CASE WHEN s.parentsubjectid <> 0 THEN '    ' ELSE '' END AS "indent", ds.sequenceno::integer AS "SequenceNo",
           e.student AS "Student", e.enrollmentno AS "EnrollmentNo", e.division AS "Division",
           coalesce(ss.iscurrent, NOT ds.isoptional AND NOT ds.addedatstudentlevel)::integer::smallint AS "Mapped",
           ds.divisionsubjectid AS "ID", e.admissionid::text AS "AdmissionID", s.subjectid::integer AS "SubjectID",
           e.schoolyearboardsequenceno AS "BoardSequence", e.boardclasssequenceno AS "ClassSequence",
           e.schoolcode AS "SchoolCode", s.subjecttypeid::integer AS "SubjectTypeID",
           e.schoolid::text AS "CenterID", e.schoolname AS "CenterName", e.schoolcode AS "CenterCode",
           e.schoolyearsequenceno::smallint AS "C_SequenceNo", s.parentsubjectid::integer AS "ParentSubjectID",
           p.subjectname AS "ParentSubject"
    FROM exam_student e
    JOIN divisionsubject ds ON ds.boardclassdivisionid = e.boardclassdivisionid
    JOIN subject s ON s.subjectid = ds.subjectid
    JOIN subjecttype st ON st.subjecttypeid = s.subjecttypeid
    LEFT JOIN subject p ON p.subjectid = s.parentsubjectid
    LEFT JOIN studentsubject ss ON ss.divisionsubjectid = ds.divisionsubjectid AND ss.admissionid = e.admissionid
    WHERE (schoolyearboardid = 0 OR e.schoolyearboardid = schoolyearboardid)
      AND (boardclassid = 0 OR e.boardclassid = boardclassid)
      AND (boardclassdivisionid = 0 OR e.boardclassdivisionid = boardclassdivisionid)
      AND (coalesce(subjecttypeid, 0) = 0 OR s.subjecttypeid = subjecttypeid)
      AND (divisionsubjectid = 0 OR ds.divisionsubjectid = divisionsubjectid)
      AND (termid = 0 OR ds.term IS NULL OR ds.term = '' OR termid::text = ANY (exam_ids(ds.term)))
      AND (exam_ids(centerid) = '{}' OR e.schoolid::text = ANY (exam_ids(centerid)))
    ORDER BY e.schoolname, e.class, e.division, e.rollno, e.student, s.subjecttypeid, ds.sequenceno, s.subjectname;
    RETURN NEXT c;
END $$;

-- Subjects with their marks and grades term by term (tblFormalSubjectList_marks and
-- tblNonFormalSubjectList_marks) ----------------------------------------------------------------------------

-- One row per student and subject: TERM_n and MARKSTERM_n are the grade and marks of the n-th of the terms
-- chosen (in term order), Marks and CalMarks the marks and percentage over them, DisplayGrade its grade.
-- ReqSubjectID (when not 0) keeps one subject. With paper rows, each subject is followed by its papers.
CREATE FUNCTION exam_subjectlist_rows(p_boardclassid integer, p_boardclassdivisionid integer, p_divisionid integer,
    p_admissionid bigint, p_subjecttypeid integer, p_terms text, p_subjectid bigint, p_divisionsubjectid bigint,
    p_paperrows boolean)
RETURNS TABLE ("AdmissionID" text, "Student" text, "Name" text, "EnrollmentNo" varchar,
    "OldEnrollmentNo" varchar, "Rollno" text, "Board" varchar, "Boardname" varchar, "Class" varchar,
    "Classname" varchar, "Division" varchar, "Divisionname" varchar, "SchoolCode" varchar,
    "DivisionSubjectID" bigint, "SubjectTypeID" integer, "SubjectTypename" varchar, "SubjectID" integer,
    "Subjectname" varchar, "ParentSubjectID" integer, "IsOptional" text, "Allowaccesment" text, "indent" text,
    "SequenceNo" integer, "TermID" integer, "Termname" varchar, "Termdisplayname" varchar,
    "TERM_1" varchar, "TERM_2" varchar, "TERM_3" varchar, "TERM_4" varchar, "TERM_5" varchar, "TERM_6" varchar,
    "TERM_7" varchar, "TERM_8" varchar, "TERM_9" varchar, "MARKSTERM_1" text, "MARKSTERM_2" text,
    "MARKSTERM_3" text, "MARKSTERM_4" text, "MARKSTERM_5" text, "MARKSTERM_6" text, "MARKSTERM_7" text,
    "MARKSTERM_8" text, "MARKSTERM_9" text, "Marks" text, "CalMarks" numeric, "DisplayGrade" varchar,
    "Abbreviation" varchar, "Remarks" text, "SubjectDics" text, "DivisionSubject_Tag1" text, "Subjectgroup" varchar,
    "ReportDate" timestamp)
LANGUAGE sql STABLE AS $$
    WITH terms AS (
        SELECT tm.termid, tm.termname, row_number() OVER (ORDER BY tm.sequenceno, tm.termid) AS n
        FROM term tm
        WHERE exam_ids(p_terms) = '{}' OR tm.termid::text = ANY (exam_ids(p_terms))
    ), lastterm AS (
        SELECT t.termid, t.termname FROM terms t ORDER BY t.n DESC LIMIT 1
    ), subj AS (
        SELECT DISTINCT ON (pm.admissionid, pm.divisionsubjectid) pm.*
        FROM exam_paper_marks pm
        WHERE pm.termid IN (SELECT t.termid FROM terms t)
          AND (p_boardclassid = 0 OR pm.boardclassid = p_boardclassid)
          AND (p_boardclassdivisionid = 0 OR pm.boardclassdivisionid = p_boardclassdivisionid)
          AND (p_divisionid = 0 OR pm.divisionid = p_divisionid)
          AND (p_admissionid = 0 OR pm.admissionid = p_admissionid)
          AND (p_subjecttypeid = 0 OR pm.subjecttypeid = p_subjecttypeid)
          AND (p_subjectid = 0 OR pm.subjectid = p_subjectid OR pm.divisionsubjectid = p_subjectid)
          AND (p_divisionsubjectid = 0 OR pm.divisionsubjectid = p_divisionsubjectid)
    ), perterm AS (
        SELECT s.admissionid, s.divisionsubjectid, t.n, m.marks, m.outof, m.percent,
               exam_grade(s.boardclassid, s.subjecttypeid, m.percent) AS grade
        FROM subj s
        CROSS JOIN terms t
        LEFT JOIN exam_subject_marks m ON m.admissionid = s.admissionid AND m.divisionsubjectid = s.divisionsubjectid
             AND m.termid = t.termid
    ), overall AS (
        SELECT p.admissionid, p.divisionsubjectid, sum(p.marks) AS marks,
               CASE WHEN sum(p.outof) > 0 THEN round(100 * sum(p.marks) / sum(p.outof), 2) END AS percent
        FROM perterm p GROUP BY p.admissionid, p.divisionsubjectid
    ), rows AS (
        SELECT s.admissionid, s.student, s.enrollmentno, s.oldenrollmentno, s.rollno, s.board, s.class, s.division,
               s.schoolcode, s.divisionsubjectid, s.subjecttypeid, s.subjecttypename, s.subjectid, s.subjectname,
               s.parentsubjectid, s.isoptional, s.allowaccesment, s.subjectsequenceno, s.divisionsubjecttag1,
               s.gradegroupname, s.boardclassid, 0 AS level, 0 AS papersequenceno,
               o.marks, o.percent,
               (SELECT array_agg(p.grade ORDER BY p.n) FROM perterm p
                WHERE p.admissionid = s.admissionid AND p.divisionsubjectid = s.divisionsubjectid) AS grades,
               (SELECT array_agg(trim_scale(p.marks)::text ORDER BY p.n) FROM perterm p
                WHERE p.admissionid = s.admissionid AND p.divisionsubjectid = s.divisionsubjectid) AS marksbyterm
        FROM subj s
        JOIN overall o ON o.admissionid = s.admissionid AND o.divisionsubjectid = s.divisionsubjectid
        UNION ALL
        SELECT pm.admissionid, pm.student, pm.enrollmentno, pm.oldenrollmentno, pm.rollno, pm.board, pm.class,
               pm.division, pm.schoolcode, pm.divisionsubjectid, pm.subjecttypeid, pm.subjecttypename, pm.subjectid,
               pm.classpaper, pm.subjectid, pm.isoptional, pm.allowaccesment, pm.subjectsequenceno,
               pm.divisionsubjecttag1, pm.gradegroupname, pm.boardclassid, 1, pm.papersequenceno,
               pm.convertedmarks,
               CASE WHEN pm.outof > 0 THEN round(100 * pm.convertedmarks / pm.outof, 2) END,
               (SELECT array_agg(CASE WHEN t.termid = pm.termid THEN exam_grade(pm.boardclassid, pm.subjecttypeid,
                        CASE WHEN pm.outof > 0 THEN round(100 * pm.convertedmarks / pm.outof, 2) END) END ORDER BY t.n)
                FROM terms t),
               (SELECT array_agg(CASE WHEN t.termid = pm.termid THEN trim_scale(pm.convertedmarks)::text END ORDER BY t.n)
                FROM terms t)
        FROM exam_paper_marks pm
        JOIN subj s ON s.admissionid = pm.admissionid AND s.divisionsubjectid = pm.divisionsubjectid
        WHERE p_paperrows AND pm.termid IN (SELECT t.termid FROM terms t)
    )
    SELECT r.admissionid::text, r.student, r.student, r.enrollmentno, r.oldenrollmentno, r.rollno::text,
           r.board, r.board, r.class, r.class, r.division, r.division, r.schoolcode, r.divisionsubjectid,
           r.subjecttypeid::integer, r.subjecttypename, r.subjectid::integer, r.subjectname,
           r.parentsubjectid::integer,
           CASE WHEN r.isoptional THEN 'Yes' ELSE 'No' END, CASE WHEN r.allowaccesment THEN 'Yes' ELSE 'No' END,
           repeat('    ', r.level + CASE WHEN r.parentsubjectid <> 0 AND r.level = 0 THEN 1 ELSE 0 END),
           r.subjectsequenceno::integer, lt.termid, lt.termname, lt.termname,
           r.grades[1], r.grades[2], r.grades[3], r.grades[4], r.grades[5], r.grades[6], r.grades[7], r.grades[8],
           r.grades[9], r.marksbyterm[1], r.marksbyterm[2], r.marksbyterm[3], r.marksbyterm[4], r.marksbyterm[5],
           r.marksbyterm[6], r.marksbyterm[7], r.marksbyterm[8], r.marksbyterm[9],
           trim_scale(r.marks)::text, r.percent, exam_grade(r.boardclassid, r.subjecttypeid, r.percent),
           (SELECT g.abbreviation FROM grade g WHERE g.grade = exam_grade(r.boardclassid, r.subjecttypeid, r.percent)
            ORDER BY g.subjecttypeid = r.subjecttypeid DESC LIMIT 1),
           (SELECT sr.remark FROM studentremark sr WHERE sr.admissionid = r.admissionid
              AND sr.divisionsubjectid = r.divisionsubjectid AND sr.termid = lt.termid),
           NULL::text, r.divisionsubjecttag1::text, r.gradegroupname, now()::timestamp
    FROM rows r
    CROSS JOIN lastterm lt
    ORDER BY r.class, r.division, r.rollno, r.student, r.subjecttypeid, r.subjectsequenceno, r.divisionsubjectid,
             r.level, r.papersequenceno
$$;

-- Studentsubjectreport (Marksheet page): the formal subjects (tblFormalSubjectList_marks) or the non-formal
-- ones (tblNonFormalSubjectList_marks) of the students, as SubjecttypeID says, for the term.
CREATE FUNCTION usp_sch_studentssubjectlist_rpt_select(boardclassid integer, boardclassdivisionid integer,
    divisionid integer, admissionid bigint, subjecttypeid integer, termid integer, divisionsubjectid bigint,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE c refcursor;
BEGIN
    OPEN c FOR SELECT * FROM exam_subjectlist_rows(boardclassid, boardclassdivisionid, divisionid, admissionid,
        subjecttypeid, nullif(termid, 0)::text, 0, divisionsubjectid, false);
    RETURN NEXT c;
END $$;

-- FinalMarksheet3 and the progress reports: the subjects of a subject type with their marks and grades for
-- the term.
CREATE FUNCTION usp_sch_studentssubjectmarkslist_marks_rpt_select(boardclassid integer, boardclassdivisionid integer,
    divisionid integer, admissionid bigint, subjecttypeid integer, termid integer, reqsubjectid bigint,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE c refcursor;
BEGIN
    OPEN c FOR SELECT * FROM exam_subjectlist_rows(boardclassid, boardclassdivisionid, divisionid, admissionid,
        subjecttypeid, nullif(termid, 0)::text, reqsubjectid, 0, false);
    RETURN NEXT c;
END $$;

-- The kids' progress report: the same, for the non-formal subjects.
CREATE FUNCTION usp_sch_studentssubjectmarkslistkids_marks_rpt_select(boardclassid integer,
    boardclassdivisionid integer, divisionid integer, admissionid bigint, subjecttypeid integer, termid integer,
    reqsubjectid bigint, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE c refcursor;
BEGIN
    OPEN c FOR SELECT * FROM exam_subjectlist_rows(boardclassid, boardclassdivisionid, divisionid, admissionid,
        subjecttypeid, nullif(termid, 0)::text, reqsubjectid, 0, false);
    RETURN NEXT c;
END $$;

-- The final marksheets of the higher classes: the terms listed in Term side by side.
CREATE FUNCTION usp_sch_studentssubjectmarkslisthigh_marks_rpt_select(boardclassid integer,
    boardclassdivisionid integer, divisionid integer, admissionid bigint, subjecttypeid integer, term text,
    reqsubjectid bigint, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE c refcursor;
BEGIN
    OPEN c FOR SELECT * FROM exam_subjectlist_rows(boardclassid, boardclassdivisionid, divisionid, admissionid,
        subjecttypeid, term, reqsubjectid, 0, false);
    RETURN NEXT c;
END $$;

-- The CBSE marksheet's aggregate over the terms listed (tblNonFormalSubjectList_marks):
-- usp_sch_studentssubjectmarkslisthigh_marks_rpt_select_LastTermAgg_CBSE. PostgreSQL keeps the first 63
-- characters of a name (the call's name too), so this and the next are declared with those.
CREATE FUNCTION usp_sch_studentssubjectmarkslisthigh_marks_rpt_select_lastterma(boardclassid integer,
    boardclassdivisionid integer, divisionid integer, admissionid bigint, subjecttypeid integer, term text,
    reqsubjectid bigint, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE c refcursor;
BEGIN
    OPEN c FOR SELECT * FROM exam_subjectlist_rows(boardclassid, boardclassdivisionid, divisionid, admissionid,
        subjecttypeid, term, reqsubjectid, 0, false);
    RETURN NEXT c;
END $$;

-- The marksheet with paper detail (usp_sch_studentssubjectmarkslisthigh_marks_rpt_select_Group_Paper_Detail):
-- each subject followed by its papers when ShowPaperLevel.
CREATE FUNCTION usp_sch_studentssubjectmarkslisthigh_marks_rpt_select_group_pap(boardclassid integer,
    boardclassdivisionid integer, divisionid integer, admissionid bigint, subjecttypeid integer, term text,
    reqsubjectid bigint, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text,
    showgrouplevel boolean, showpaperlevel boolean, showtermlevel boolean, search6 text, search7 text,
    search8 text, search9 text, search10 text)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE c refcursor;
BEGIN
    OPEN c FOR SELECT * FROM exam_subjectlist_rows(boardclassid, boardclassdivisionid, divisionid, admissionid,
        subjecttypeid, term, reqsubjectid, 0, coalesce(showpaperlevel, false));
    RETURN NEXT c;
END $$;

-- The consolidated term greensheet: the terms listed in Term side by side.
CREATE FUNCTION usp_sch_studentssubjectconmarkslisthigh_rpt_select(boardclassid integer, boardclassdivisionid integer,
    divisionid integer, admissionid bigint, subjecttypeid integer, term text, reqsubjectid bigint,
    adddatafor text, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE c refcursor;
BEGIN
    OPEN c FOR SELECT * FROM exam_subjectlist_rows(boardclassid, boardclassdivisionid, divisionid, admissionid,
        subjecttypeid, term, reqsubjectid, 0, false);
    RETURN NEXT c;
END $$;

-- Students (tblStudentList_marks) ----------------------------------------------------------------------

-- The marksheets' student block: the student, school and class, the term's general remark, house and exam
-- attendance. ReportDate is ISO text: the CAS marksheets fill these rows into tblFormalSubjectList_marks, whose
-- ReportDate is a DateTime column, and any culture reads that form.
CREATE FUNCTION usp_sch_studentslist_marks_rpt_select(boardclassid integer, boardclassdivisionid integer,
    divisionid integer, admissionid bigint, termid integer, usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE c refcursor;
BEGIN
    OPEN c FOR
    SELECT e.studentid::text AS "StudentID", e.admissionid::text AS "AdmissionID", e.student AS "Name",
           e.student AS "Student", e.schoolid::text AS "SchoolID", e.schoolyearid::text AS "SchoolyearID",
           e.schoolyearboardid::text AS "SchoolyearboardID", e.boardclassid::text AS "BoardclassID",
           e.boardclassdivisionid::text AS "BoardclassdivisionID", e.schoolname AS "SchoolName",
           e.academicyear AS "AcadamicYear", e.board AS "Boardname", e.class AS "Classname",
           e.division AS "Divisionname", e.enrollmentno AS "EnrollmentNo", e.oldenrollmentno AS "OldEnrollmentNo",
           e.rollno::text AS "Rollno", tm.termname AS "Termname", r.remark AS "Remark", h.housename AS "HouseName",
           trim_scale(a.workingdays)::text AS "TotalAttendays", trim_scale(a.dayspresent)::text AS "Attendays",
           CASE WHEN a.workingdays > 0 THEN trim_scale(round(100 * a.dayspresent / a.workingdays, 2))::text END
               AS "Attendayspercent",
           trim_scale(a.authorisedleave)::text AS "AuthorisedLeave",
           trim_scale(a.unauthorisedleave)::text AS "UnAuthorisedLeave", trim_scale(a.late)::text AS "Late",
           to_char(now(), 'YYYY-MM-DD') AS "ReportDate"
    FROM exam_student e
    LEFT JOIN term tm ON tm.termid = termid
    LEFT JOIN studentremark r ON r.admissionid = e.admissionid AND r.termid = termid AND r.divisionsubjectid = 0
    LEFT JOIN studentexaminationattendacesummary a ON a.admissionid = e.admissionid AND a.termid = termid
    LEFT JOIN LATERAL (SELECT hs.housename FROM admissionhouse ah JOIN house hs ON hs.houseid = ah.houseid
                       WHERE ah.admissionid = e.admissionid AND ah.isactive
                       ORDER BY ah.fromdate DESC NULLS LAST LIMIT 1) h ON true
    WHERE (boardclassid = 0 OR e.boardclassid = boardclassid)
      AND (boardclassdivisionid = 0 OR e.boardclassdivisionid = boardclassdivisionid)
      AND (divisionid = 0 OR e.divisionid = divisionid)
      AND (admissionid = 0 OR e.admissionid = admissionid)
    ORDER BY e.class, e.division, e.rollno, e.student;
    RETURN NEXT c;
END $$;

-- FinalMarksheet_Remarks: the students' remarks of the term, subject by subject (tblStudentAllSubjectRemark
-- or tblStudentList_marks, as the page asks). A board class, division or admission already fixes the school
-- year, so SchoolYearID (the page sends 1) only narrows a list that none of them narrows.
CREATE FUNCTION usp_sch_studentremark_select_rpt(boardclassid integer, boardclassdivisionid integer,
    divisionid integer, enrollmentno text, schoolyearid integer, remarkid bigint, admissionid bigint,
    termid integer, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE c refcursor;
BEGIN
    OPEN c FOR
    SELECT e.studentid::text AS "StudentID", e.admissionid::text AS "AdmissionID", e.student AS "StudentName",
           e.student AS "Name", e.boardclassdivisionid AS "BoardclassdivisionID", e.divisionid AS "DivisionID",
           e.enrollmentno AS "EnrollmentNo", r.remarkid::integer AS "RemarkID", r.termid AS "TermID",
           r.remark AS "Remark", r.divisionsubjectid AS "DivisionsubjectID", r.teacherid AS "TeacherID",
           coalesce(s.subjectname, 'General') AS "SubjectName", e.board AS "Board", e.division AS "Division",
           e.class AS "Class", e.board AS "Boardname", e.class AS "Classname", e.division AS "Divisionname",
           tm.termname AS "Termname", e.rollno::text AS "Rollno", e.schoolname AS "SchoolName",
           e.academicyear AS "AcadamicYear"
    FROM studentremark r
    JOIN exam_student e ON e.admissionid = r.admissionid
    JOIN term tm ON tm.termid = r.termid
    LEFT JOIN divisionsubject ds ON ds.divisionsubjectid = r.divisionsubjectid
    LEFT JOIN subject s ON s.subjectid = ds.subjectid
    WHERE (boardclassid = 0 OR e.boardclassid = boardclassid)
      AND (boardclassdivisionid = 0 OR e.boardclassdivisionid = boardclassdivisionid)
      AND (divisionid = 0 OR e.divisionid = divisionid)
      AND (coalesce(enrollmentno, '') = '' OR e.enrollmentno = enrollmentno)
      AND (schoolyearid = 0 OR boardclassid <> 0 OR boardclassdivisionid <> 0 OR divisionid <> 0 OR admissionid <> 0
           OR e.schoolyearid = schoolyearid)
      AND (remarkid = 0 OR r.remarkid = remarkid)
      AND (admissionid = 0 OR e.admissionid = admissionid)
      AND (termid = 0 OR r.termid = termid)
    ORDER BY e.class, e.division, e.rollno, e.student, tm.sequenceno, ds.sequenceno NULLS FIRST;
    RETURN NEXT c;
END $$;

-- Grades (tblAchievementscale) ---------------------------------------------------------------------------

-- The achievement scale printed on the marksheets: the grades of the board class for the subject type
-- (the subject type's grades when the board class has none of its own), best first. Search1 names the scheme.
CREATE FUNCTION usp_sch_grade_rpt_select(boardclassid integer, schoolyearboardid integer, subjecttypeid integer,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE c refcursor;
BEGIN
    OPEN c FOR
    SELECT row_number() OVER (ORDER BY g.lowerrange DESC)::text AS "RowNum", count(*) OVER ()::text AS "Total",
           g.gradeid::text AS "GradeID", coalesce(bg.schoolyearboardid, nullif(schoolyearboardid, 0))::text AS "SchoolyearboardID",
           nullif(boardclassid, 0)::text AS "BoardclassID", g.lowerrange || ' - ' || g.upperrange AS "Range",
           coalesce(CASE WHEN bg.overriden THEN nullif(bg.grade, '') END, g.grade) AS "Grade",
           g.abbreviation AS "Abbreviation", g.displayname AS "DisplayName", search1 AS "Scheme",
           g.sequenceno::text AS "Sequenceno", g.tagfield1 AS "Desc1", g.tagfield2 AS "Desc2",
           g.tagfield6 AS "Desc3"
    FROM grade g
    LEFT JOIN boardgrade bg ON bg.gradeid = g.gradeid AND bg.boardclassid = boardclassid
    WHERE (subjecttypeid = 0 OR g.subjecttypeid = subjecttypeid OR g.subjecttypeid = 0)
      AND (bg.boardgradeid IS NOT NULL
           OR NOT EXISTS (SELECT 1 FROM boardgrade b2 WHERE b2.boardclassid = boardclassid))
    ORDER BY g.lowerrange DESC;
    RETURN NEXT c;
END $$;

-- Papers (tblclasspaper) -------------------------------------------------------------------------------

-- The Classpaper report of DefaultRpt: the papers chosen as in GetClasspapernew, one row each.
CREATE FUNCTION usp_sch_classpapernew_rpt_select(classpaperid integer, classpaper text, termid integer,
    boardid integer, boardclassid integer, boardclassdivisionid integer, subjecttypeid integer,
    divisionsubjectid bigint, classpapergroupid integer, fromdate timestamp, todate timestamp, totalmraks numeric,
    passingmraks numeric, convertto numeric, weightage numeric, includeinavg boolean, grade boolean,
    showall boolean, tagfield1 text, usertype text, search1 text, search2 text, search3 text, search4 text,
    search5 text)
RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE c refcursor;
BEGIN
    OPEN c FOR
    SELECT r.classpaperid AS "ClasspaperID", r.classpaper AS "Classpaper", r.termname AS "Termname",
           r.board AS "Board", r.class AS "Class", r.division AS "Division", r.subjecttypename AS "SubjectTypename",
           r.subjectname AS "Subjectname", r.groupdescription AS "GroupDescription", r.fromtime AS "Fromtime",
           r.totime AS "Totime", r.totalmraks AS "TotalMraks", r.passingmraks AS "PassingMraks",
           r.convertto AS "Convertto", r.weightage AS "Weightage",
           CASE WHEN r.includeinavg THEN 'Yes' ELSE 'No' END AS "IncludeinAvg",
           CASE WHEN r.grade THEN 'Yes' ELSE 'No' END AS "Grade", r.sequenceno AS "SequenceNo"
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
    ORDER BY r.class, r.division, r.subjectname, r.termid, r.sequenceno, r.classpaperid;
    RETURN NEXT c;
END $$;
