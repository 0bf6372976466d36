-- Circulars, communications and their attachments (the general files): CircularService.asmx over CircularDalc,
-- SchoolService's file and circular-attachment web methods, and the circular report the PDFs are printed from.
-- One function per stored procedure (callers named above each). Arguments are named as the data layer's
-- parameters; columns are always qualified by a table alias, and an unqualified name is the argument
-- (#variable_conflict use_variable). Selects read by ExecuteScalar return XML text (sch_xml, 001_xml.sql);
-- inserts return the new key, updates and deletes the key of the row they changed (no row when none matched:
-- the data layer then answers "No value returned").

-- Shared pieces of this area's procedures -------------------------------------------------------------------

-- The ids of a comma-separated list ('1,2,,3'), blanks dropped.
CREATE FUNCTION ecm_ids(list text) RETURNS bigint[] LANGUAGE sql IMMUTABLE AS $$
    SELECT coalesce(array_agg(trim(x)::bigint), '{}') FROM unnest(string_to_array(coalesce(list, ''), ',')) x
    WHERE trim(x) ~ '^[0-9]+$'
$$;

-- The next number of a circular or communication: Prefix-<school year code>-0001, running per school year (the
-- number names the PDF file, so it carries no slash).
CREATE FUNCTION ecm_next_no(prefix text, schoolyearid integer, tablename text) RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    code text;
    n integer;
    no text;
    taken boolean;
BEGIN
    SELECT a.academicyearcode INTO code FROM schoolyear y JOIN academicyear a ON a.academicyearid = y.academicyearid
    WHERE y.schoolyearid = schoolyearid;
    prefix := prefix || '-' || coalesce(code || '-', '');
    IF tablename = 'circular' THEN
        SELECT count(*) + 1 INTO n FROM circular c WHERE c.schoolyearid IS NOT DISTINCT FROM schoolyearid;
    ELSE
        SELECT count(*) + 1 INTO n FROM communication c WHERE c.schoolyearid IS NOT DISTINCT FROM schoolyearid;
    END IF;
    LOOP
        no := prefix || lpad(n::text, 4, '0');
        IF tablename = 'circular' THEN
            SELECT EXISTS (SELECT 1 FROM circular c WHERE c.circularno = no) INTO taken;
        ELSE
            SELECT EXISTS (SELECT 1 FROM communication c WHERE c.communicationno = no) INTO taken;
        END IF;
        EXIT WHEN NOT taken;
        n := n + 1;
    END LOOP;
    RETURN no;
END $$;

-- The levels (circularlevel) at which an admission is reached: its school, board, class, division, itself and
-- the student's login.
CREATE FUNCTION ecm_admission_levels(admissionid bigint) RETURNS TABLE (levelid smallint, id bigint)
LANGUAGE sql STABLE AS $$
    SELECT v.levelid::smallint, v.id
    FROM admission a
    JOIN student s ON s.studentid = a.studentid
    JOIN boardclass bc ON bc.boardclassid = a.boardclassid
    JOIN schoolyearboard sb ON sb.schoolyearboardid = bc.schoolyearboardid
    JOIN schoolyear y ON y.schoolyearid = sb.schoolyearid
    CROSS JOIN LATERAL (VALUES (1, y.schoolid::bigint), (2, sb.schoolyearboardid::bigint), (3, bc.boardclassid::bigint),
        (5, a.admissionid), (6, s.userid)) v(levelid, id)
    WHERE a.admissionid = ecm_admission_levels.admissionid AND v.id IS NOT NULL
    UNION
    SELECT 4::smallint, d.boardclassdivisionid::bigint FROM admissiondivision d
    WHERE d.admissionid = ecm_admission_levels.admissionid AND d.isactive
$$;

-- The levels at which a reader is reached: a login (and the admissions of the student it belongs to), a
-- school, board, class or admission; zeros stand for none.
CREATE FUNCTION ecm_reader_levels(userid bigint, schoolid integer, schoolyearboardid integer, boardclassid integer,
    admissionid bigint)
RETURNS TABLE (levelid smallint, id bigint) LANGUAGE sql STABLE AS $$
    SELECT 6::smallint, ecm_reader_levels.userid WHERE coalesce(ecm_reader_levels.userid, 0) <> 0
    UNION SELECT 1::smallint, ecm_reader_levels.schoolid WHERE coalesce(ecm_reader_levels.schoolid, 0) <> 0
    UNION SELECT 2::smallint, ecm_reader_levels.schoolyearboardid WHERE coalesce(ecm_reader_levels.schoolyearboardid, 0) <> 0
    UNION SELECT 3::smallint, ecm_reader_levels.boardclassid WHERE coalesce(ecm_reader_levels.boardclassid, 0) <> 0
    UNION SELECT l.levelid, l.id FROM ecm_admission_levels(ecm_reader_levels.admissionid) l
    WHERE coalesce(ecm_reader_levels.admissionid, 0) <> 0
    UNION SELECT l.levelid, l.id FROM student s JOIN admission a ON a.studentid = s.studentid AND a.isactive,
        LATERAL ecm_admission_levels(a.admissionid) l
    WHERE coalesce(ecm_reader_levels.userid, 0) <> 0 AND s.userid = ecm_reader_levels.userid
$$;

-- The active admissions reached by a circular or communication applied at a level.
CREATE FUNCTION ecm_level_admissions(levelid smallint, id bigint) RETURNS TABLE (admissionid bigint)
LANGUAGE sql STABLE AS $$
    SELECT a.admissionid FROM admission a
    WHERE a.isactive AND EXISTS (SELECT 1 FROM ecm_admission_levels(a.admissionid) l
                                 WHERE l.levelid = ecm_level_admissions.levelid AND l.id = ecm_level_admissions.id)
$$;

-- The name of what an apply row points at.
CREATE FUNCTION ecm_level_name(levelid smallint, id bigint) RETURNS text LANGUAGE sql STABLE AS $$
    SELECT CASE ecm_level_name.levelid
        WHEN 1 THEN (SELECT s.schoolname FROM school s WHERE s.schoolid = ecm_level_name.id)
        WHEN 2 THEN (SELECT b.boardname FROM schoolyearboard sb JOIN board b ON b.boardid = sb.boardid
                     WHERE sb.schoolyearboardid = ecm_level_name.id)
        WHEN 3 THEN (SELECT b.boardname || ' ' || c.classname FROM boardclass bc JOIN class c ON c.classid = bc.classid
                     JOIN schoolyearboard sb ON sb.schoolyearboardid = bc.schoolyearboardid JOIN board b ON b.boardid = sb.boardid
                     WHERE bc.boardclassid = ecm_level_name.id)
        WHEN 4 THEN (SELECT c.classname || ' ' || d.divisionname FROM boardclassdivision bd
                     JOIN boardclass bc ON bc.boardclassid = bd.boardclassid JOIN class c ON c.classid = bc.classid
                     JOIN division d ON d.divisionid = bd.divisionid WHERE bd.boardclassdivisionid = ecm_level_name.id)
        WHEN 5 THEN (SELECT trim(s.firstname || ' ' || coalesce(s.lastname, '')) FROM admission a
                     JOIN student s ON s.studentid = a.studentid WHERE a.admissionid = ecm_level_name.id)
        WHEN 6 THEN (SELECT u.username FROM users u WHERE u.userid = ecm_level_name.id)
    END
$$;

-- An admission's student, enrollment number, class and division, for the printed copies of a circular.
CREATE FUNCTION ecm_admission_names(admissionid bigint)
RETURNS TABLE (studentname text, enrollmentno text, classname text, divisionname text) LANGUAGE sql STABLE AS $$
    SELECT trim(s.firstname || ' ' || coalesce(s.lastname, '')), a.enrollmentno::text, c.classname::text,
           (SELECT dv.divisionname FROM admissiondivision ad JOIN boardclassdivision bd ON bd.boardclassdivisionid = ad.boardclassdivisionid
            JOIN division dv ON dv.divisionid = bd.divisionid WHERE ad.admissionid = a.admissionid AND ad.isactive
            ORDER BY ad.admissiondivisionid DESC LIMIT 1)::text
    FROM admission a JOIN student s ON s.studentid = a.studentid
    JOIN boardclass bc ON bc.boardclassid = a.boardclassid JOIN class c ON c.classid = bc.classid
    WHERE a.admissionid = ecm_admission_names.admissionid
$$;

-- ===== General files (SchoolDalc.DenominationsFiles.cs; SchoolService.GetFile, InsertFile, UpdateFile) =====

-- SchoolDalc.DenominationsFiles.cs:GetFile
CREATE FUNCTION usp_sch_files_select(fileid integer, name text, description text, tagfield text, tagfield1 text,
    tagfield2 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Files', 'File', (SELECT json_agg(x) FROM (
        SELECT f.fileid AS "FileID", f.name AS "Name", f.description AS "Description", f.filepath AS "FilePath",
               f.tagfield AS "TagField", f.tagfield1 AS "TagField1", f.tagfield2 AS "TagField2", f.createdby AS "Createdby",
               f.createdate AS "CreateDate"
        FROM files f
        WHERE (coalesce(fileid, 0) = 0 OR f.fileid = fileid) AND sch_match(f.name, name)
          AND sch_match(f.description, description) AND sch_match(f.tagfield, tagfield)
          AND sch_match(f.tagfield1, tagfield1) AND sch_match(f.tagfield2, tagfield2)
        ORDER BY f.fileid) x));
END $$;

-- SchoolDalc.DenominationsFiles.cs:InsertFile: a name is kept once per tag (a second one gives 2627).
CREATE FUNCTION usp_sch_files_insert(name text, description text, filepath text, tagfield text, tagfield1 text,
    tagfield2 text, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO files (name, description, filepath, tagfield, tagfield1, tagfield2, createdby)
    VALUES (name, description, filepath, tagfield, tagfield1, tagfield2, createdby) RETURNING files.fileid INTO newid;
    RETURN newid;
END $$;

-- SchoolDalc.DenominationsFiles.cs:UpdateFile
CREATE FUNCTION usp_sch_files_update(fileid integer, name text, description text, filepath text, tagfield text,
    tagfield1 text, tagfield2 text, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE files f SET name = name, description = description, filepath = filepath, tagfield = tagfield,
        tagfield1 = tagfield1, tagfield2 = tagfield2, createdby = createdby, modifydate = now()
        WHERE f.fileid = fileid RETURNING f.fileid;
END $$;

-- ===== Circulars (CircularDalc.cs; CircularService.asmx) =====

-- CircularDalc.GetCircular: circulars by number, name, template, year, dates (Circulardate that day; FromDate
-- and ToDate: circulars running on any day between them), alert, active, accepted (some student accepted a
-- copy), content and image (present or not), uploaded (Tagfield3) and the tag fields; each Showall flag lifts
-- its filter. SentCircularID and Uploadpdf are those of the last sending.
CREATE FUNCTION usp_sch_circular_select(circularid bigint, circularname text, circularno text, circulartemplateid integer,
    schoolyearid bigint, circulardate timestamp, fromdate timestamp, todate timestamp, isalert boolean,
    showallalert boolean, isactive boolean, showallactive boolean, isaccepted boolean, showallaccepted boolean,
    description text, showcontent boolean, showcontentimage boolean, showallcontent boolean,
    showallcontentimage boolean, tagfield text, tagfield1 text, tagfield2 text, tagfield3 boolean, tagfield4 text,
    tagfield5 text, tagfield6 text, showalluploaded boolean, usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Circulars', 'Circular', (SELECT json_agg(x) FROM (
        SELECT c.circularid AS "CircularID", c.circularno AS "CircularNo", c.circularname AS "Circularname",
               c.circulartemplateid AS "CircularTemplateID", t.description AS "CircularTemplate",
               c.schoolyearid AS "SchoolyearID", c.circulardate AS "Circulardate", c.fromdate AS "FromDate",
               c.todate AS "ToDate", c.isalert AS "IsAlert", c.isactive AS "IsActive", c.description AS "Description",
               c.circularcontent AS "CircularContent", c.contentimage AS "ContentImage", c.showmultiple AS "ShowMultiple",
               c.tagfield AS "Tagfield", c.tagfield1 AS "Tagfield1", c.tagfield2 AS "Tagfield2", c.tagfield3 AS "Tagfield3",
               c.tagfield4 AS "Tagfield4", c.tagfield5 AS "Tagfield5", c.tagfield6 AS "Tagfield6",
               EXISTS (SELECT 1 FROM studentcircular sc WHERE sc.circularid = c.circularid AND sc.isaccepted) AS "IsAccepted",
               coalesce(ls.sentcircularid, 0) AS "SentCircularID", coalesce(ls.uploadpdf, false) AS "Uploadpdf",
               ls.pdfurl AS "PDFURL", c.createdby AS "CreatedBy", c.createdate AS "CreateDate"
        FROM circular c
        LEFT JOIN circulartemplate t ON t.circulartemplateid = c.circulartemplateid
        LEFT JOIN LATERAL (SELECT s.* FROM circularsent s WHERE s.circularid = c.circularid
                           ORDER BY s.seqno DESC LIMIT 1) ls ON true
        WHERE (coalesce(circularid, 0) = 0 OR c.circularid = circularid)
          AND sch_match(c.circularname, circularname) AND sch_match(c.circularno, circularno)
          AND (coalesce(circulartemplateid, 0) = 0 OR c.circulartemplateid = circulartemplateid)
          AND (coalesce(schoolyearid, 0) = 0 OR c.schoolyearid = schoolyearid)
          AND (sch_nodate(circulardate) OR c.circulardate::date = circulardate::date)
          AND (sch_nodate(fromdate) OR coalesce(c.todate, c.circulardate)::date >= fromdate::date)
          AND (sch_nodate(todate) OR coalesce(c.fromdate, c.circulardate)::date <= todate::date)
          AND (showallalert OR c.isalert = isalert)
          AND (showallactive OR c.isactive = isactive)
          AND (showallaccepted OR EXISTS (SELECT 1 FROM studentcircular sc WHERE sc.circularid = c.circularid
                                          AND sc.isaccepted) = isaccepted)
          AND sch_match(c.description, description)
          AND (showallcontent OR (coalesce(c.circularcontent, '') <> '') = showcontent)
          AND (showallcontentimage OR (coalesce(c.contentimage, '') <> '') = showcontentimage)
          AND sch_match(c.tagfield, tagfield) AND sch_match(c.tagfield1, tagfield1) AND sch_match(c.tagfield2, tagfield2)
          AND sch_match(c.tagfield4, tagfield4) AND sch_match(c.tagfield5, tagfield5) AND sch_match(c.tagfield6, tagfield6)
          AND (showalluploaded OR c.tagfield3 = tagfield3)
        ORDER BY c.circulardate DESC, c.circularid DESC) x));
END $$;

-- CircularDalc.InsertCircular: the new id and the circular number given to it come back as output parameters.
CREATE FUNCTION usp_sch_circular_insert(schoolyearid bigint, circulartemplateid integer, circularname text,
    circulardate timestamp, fromdate timestamp, todate timestamp, isalert boolean, isactive boolean, description text,
    circularcontent text, contentimage text, showmultiple boolean, tagfield text, tagfield1 text, tagfield2 text,
    tagfield3 boolean, tagfield4 text, tagfield5 text, tagfield6 text, createdby integer,
    OUT circularid bigint, OUT circularno text)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    circularno := ecm_next_no('CIR', nullif(schoolyearid, 0)::integer, 'circular');
    INSERT INTO circular AS c (circularno, circularname, circulartemplateid, schoolyearid, circulardate, fromdate, todate,
        isalert, isactive, description, circularcontent, contentimage, showmultiple, tagfield, tagfield1, tagfield2,
        tagfield3, tagfield4, tagfield5, tagfield6, createdby)
    VALUES (circularno, circularname, nullif(circulartemplateid, 0), nullif(schoolyearid, 0), circulardate, fromdate,
        todate, coalesce(isalert, false), coalesce(isactive, false), description, circularcontent, contentimage,
        coalesce(showmultiple, false), tagfield, tagfield1, tagfield2, coalesce(tagfield3, false), tagfield4, tagfield5,
        tagfield6, createdby)
    RETURNING c.circularid INTO circularid;
END $$;

-- CircularDalc.UpdateCircular: the circular's number stays as given on insert.
CREATE FUNCTION usp_sch_circular_update(circularid bigint, schoolyearid bigint, circulartemplateid integer,
    circularname text, circulardate timestamp, fromdate timestamp, todate timestamp, isalert boolean, isactive boolean,
    description text, circularcontent text, contentimage text, showmultiple boolean, tagfield text, tagfield1 text,
    tagfield2 text, tagfield3 boolean, tagfield4 text, tagfield5 text, tagfield6 text, createdby integer)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE circular c SET schoolyearid = nullif(schoolyearid, 0), circulartemplateid = nullif(circulartemplateid, 0),
        circularname = circularname, circulardate = circulardate, fromdate = fromdate, todate = todate,
        isalert = coalesce(isalert, false), isactive = coalesce(isactive, false), description = description,
        circularcontent = circularcontent, contentimage = contentimage, showmultiple = coalesce(showmultiple, false),
        tagfield = tagfield, tagfield1 = tagfield1, tagfield2 = tagfield2, tagfield3 = coalesce(tagfield3, false),
        tagfield4 = tagfield4, tagfield5 = tagfield5, tagfield6 = tagfield6, modifydate = now()
        WHERE c.circularid = circularid RETURNING c.circularid;
END $$;

-- CircularDalc.DeleteCircular: with its sendings, applications, copies and attachments.
CREATE FUNCTION usp_sch_circular_delete(circularid bigint) RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM circular c WHERE c.circularid = circularid RETURNING c.circularid;
END $$;

-- CircularDalc.GetCircularLastUpload: the uploaded sendings, newest first: only the last one with ShowLast; those
-- of active circulars unless ShowAll.
CREATE FUNCTION usp_sch_circular_lastupload_select(showlast boolean, showall boolean) RETURNS text
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('CircularUploads', 'CircularUpload', (SELECT json_agg(x) FROM (
        SELECT c.circularid AS "CircularID", c.circularno AS "CircularNo", c.circularname AS "Circularname",
               c.circulardate AS "Circulardate", c.fromdate AS "FromDate", c.todate AS "ToDate", c.isalert AS "IsAlert",
               c.isactive AS "IsActive", s.sentcircularid AS "SentCircularID", s.seqno AS "SeqNo",
               s.sentdate AS "Sentdate", s.pdfurl AS "PDFURL"
        FROM circularsent s JOIN circular c ON c.circularid = s.circularid
        WHERE s.uploadpdf AND (showall OR c.isactive)
        ORDER BY s.sentdate DESC, s.sentcircularid DESC
        LIMIT CASE WHEN showlast THEN 1 END) x));
END $$;

-- CircularDalc.GetCirculartemplate
CREATE FUNCTION usp_sch_circulartemplate_select(circulartemplateid integer, description text) RETURNS text
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Circulartemplates', 'Circulartemplate', (SELECT json_agg(x) FROM (
        SELECT t.circulartemplateid AS "CircularTemplateID", t.description AS "Description",
               t.circularcontent AS "CircularContent"
        FROM circulartemplate t
        WHERE (coalesce(circulartemplateid, 0) = 0 OR t.circulartemplateid = circulartemplateid)
          AND sch_match(t.description, description)
        ORDER BY t.circulartemplateid) x));
END $$;

-- CircularDalc.UpdateCircularSent: the sending SentCircularID is done (0: a new sending, numbered after the
-- circular's last), with its PDF's address and whether it was uploaded; an uploaded PDF marks the circular
-- uploaded (Tagfield3). Returns the sending's id.
CREATE FUNCTION usp_sch_circularsent_update(circularid bigint, sentcircularid bigint, uploadpdf boolean, pdfurl text,
    createdby integer)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE sentid bigint;
BEGIN
    IF coalesce(sentcircularid, 0) = 0 THEN
        INSERT INTO circularsent AS s (circularid, seqno, uploadpdf, pdfurl, createdby)
        SELECT c.circularid, coalesce((SELECT max(p.seqno) FROM circularsent p WHERE p.circularid = c.circularid), 0) + 1,
               coalesce(uploadpdf, false), pdfurl, createdby
        FROM circular c WHERE c.circularid = circularid
        RETURNING s.sentcircularid INTO sentid;
    ELSE
        UPDATE circularsent s SET uploadpdf = coalesce(uploadpdf, false), pdfurl = pdfurl, createdby = createdby,
            modifydate = now()
        WHERE s.sentcircularid = sentcircularid AND s.circularid = circularid
        RETURNING s.sentcircularid INTO sentid;
    END IF;
    IF sentid IS NOT NULL THEN
        IF uploadpdf THEN
            UPDATE circular c SET tagfield3 = true, modifydate = now() WHERE c.circularid = circularid;
        END IF;
        RETURN NEXT sentid;
    END IF;
END $$;

-- CircularDalc.ModifyCircularApply: applies the circular to the class, student or user ID at the level
-- CircularlevelID (kept once), or removes that application when Apply is false (the row CircularApplyID, or the
-- one of that level and ID). Returns the application's id (0 when there was none to remove).
CREATE FUNCTION usp_sch_circularapply_modify(circularapplyid bigint, circularid bigint, circularlevelid integer,
    id bigint, apply boolean, createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE applyid bigint;
BEGIN
    IF apply THEN
        SELECT p.circularapplyid INTO applyid FROM circularapply p
        WHERE p.circularid = circularid AND p.circularlevelid = circularlevelid AND p.id = id;
        IF applyid IS NULL THEN
            INSERT INTO circularapply AS p (circularid, circularlevelid, id, createdby)
            VALUES (circularid, circularlevelid, id, createdby) RETURNING p.circularapplyid INTO applyid;
        END IF;
    ELSE
        DELETE FROM circularapply p
        WHERE CASE WHEN coalesce(circularapplyid, 0) <> 0 THEN p.circularapplyid = circularapplyid
                   ELSE p.circularid = circularid AND p.circularlevelid = circularlevelid AND p.id = id END
        RETURNING p.circularapplyid INTO applyid;
    END IF;
    RETURN coalesce(applyid, 0);
END $$;

-- CircularDalc.GetApplyCircular: the applications of circulars, with the level's and the item's names.
CREATE FUNCTION usp_sch_circularapply_select(circularapplyid bigint, circularid bigint, circularlevelid integer,
    id bigint, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('CircularApplies', 'CircularApply', (SELECT json_agg(x) FROM (
        SELECT p.circularapplyid AS "CircularApplyID", p.circularid AS "CircularID", c.circularno AS "CircularNo",
               c.circularname AS "Circularname", p.circularlevelid AS "CircularlevelID", l.circularlevel AS "Circularlevel",
               p.id AS "ID", ecm_level_name(p.circularlevelid, p.id) AS "Name", true AS "Apply"
        FROM circularapply p JOIN circular c ON c.circularid = p.circularid
        JOIN circularlevel l ON l.circularlevelid = p.circularlevelid
        WHERE (coalesce(circularapplyid, 0) = 0 OR p.circularapplyid = circularapplyid)
          AND (coalesce(circularid, 0) = 0 OR p.circularid = circularid)
          AND (coalesce(circularlevelid, 0) = 0 OR p.circularlevelid = circularlevelid)
          AND (coalesce(id, 0) = 0 OR p.id = id)
        ORDER BY p.circularid, p.circularlevelid, p.id) x));
END $$;

-- CircularDalc.GetCircularsApplied: the circulars that reach a reader (a login, school, board, class or
-- admission; none given: every applied circular) through what they are applied to, one row per sending (the
-- last only with ShowlastSentCircular, the one numbered SentCircularSeqNo when given), running on some day from
-- Fromdate to Todate; IsAlert unless ShowallCircularEvents, active only with ShowOnlyActive, uploaded as Tagfield3
-- unless ShowallUploaded; CircularFor names the level applied at. IsAccepted is the reader's (the admission's,
-- or the login's student's) copy.
CREATE FUNCTION usp_sch_circularapplied_select(userid bigint, schoolid integer, schoolyearid integer,
    schoolyearboardid integer, boardclassid integer, admissionid bigint, fromdate timestamp, todate timestamp,
    isalert boolean, showonlyactive boolean, circularid integer, circularfor text, showallcircularevents boolean,
    showlastsentcircular boolean, sentcircularseqno integer, tagfield3 boolean, showalluploaded boolean,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE anyreader boolean := coalesce(userid, 0) <> 0 OR coalesce(schoolid, 0) <> 0 OR coalesce(schoolyearboardid, 0) <> 0
                             OR coalesce(boardclassid, 0) <> 0 OR coalesce(admissionid, 0) <> 0;
BEGIN
    RETURN sch_xml('CircularInfo', 'Circular', (SELECT json_agg(x) FROM (
        SELECT c.circularid AS "CircularID", c.circularno AS "CircularNo", c.circularname AS "Circularname",
               c.schoolyearid AS "SchoolyearID", c.circulardate AS "Circulardate", c.fromdate AS "FromDate",
               c.todate AS "ToDate", c.isalert AS "IsAlert", c.isactive AS "IsActive", c.description AS "Description",
               c.circularcontent AS "CircularContent", c.contentimage AS "ContentImage", c.showmultiple AS "ShowMultiple",
               c.tagfield3 AS "Tagfield3", c.tagfield4 AS "Tagfield4",
               coalesce(s.sentcircularid, 0) AS "SentCircularID", s.seqno AS "SeqNo", s.sentdate AS "Sentdate",
               s.pdfurl AS "PDFURL", coalesce(s.uploadpdf, false) AS "Uploadpdf",
               (SELECT string_agg(DISTINCT l.circularlevel, ',') FROM circularapply p
                JOIN circularlevel l ON l.circularlevelid = p.circularlevelid WHERE p.circularid = c.circularid) AS "CircularFor",
               coalesce((SELECT sc.isaccepted FROM studentcircular sc WHERE sc.circularid = c.circularid
                         AND sc.sentcircularid IN (0, coalesce(s.sentcircularid, 0))
                         AND (sc.admissionid = admissionid OR sc.admissionid IN (SELECT a.admissionid FROM admission a
                              JOIN student st ON st.studentid = a.studentid WHERE coalesce(userid, 0) <> 0 AND st.userid = userid))
                         ORDER BY sc.sentcircularid DESC LIMIT 1), false) AS "IsAccepted"
        FROM circular c
        LEFT JOIN circularsent s ON s.circularid = c.circularid
        WHERE EXISTS (SELECT 1 FROM circularapply p JOIN circularlevel l ON l.circularlevelid = p.circularlevelid
                      WHERE p.circularid = c.circularid AND sch_match(l.circularlevel, circularfor)
                        AND (NOT anyreader OR (p.circularlevelid, p.id) IN
                             (SELECT r.levelid, r.id FROM ecm_reader_levels(userid, schoolid, schoolyearboardid,
                                                                             boardclassid, admissionid) r)))
          AND (coalesce(schoolyearid, 0) = 0 OR c.schoolyearid = schoolyearid)
          AND (coalesce(circularid, 0) = 0 OR c.circularid = circularid)
          AND (sch_nodate(fromdate) OR coalesce(c.todate, c.circulardate)::date >= fromdate::date)
          AND (sch_nodate(todate) OR coalesce(c.fromdate, c.circulardate)::date <= todate::date)
          AND (showallcircularevents OR c.isalert = isalert)
          AND (NOT showonlyactive OR c.isactive)
          AND (showalluploaded OR c.tagfield3 = tagfield3)
          AND (coalesce(sentcircularseqno, 0) = 0 OR s.seqno = sentcircularseqno)
          AND (NOT showlastsentcircular OR s.seqno IS NULL
               OR s.seqno = (SELECT max(p.seqno) FROM circularsent p WHERE p.circularid = c.circularid))
        ORDER BY c.circulardate DESC, c.circularid DESC, s.seqno DESC) x));
END $$;

-- CircularDalc.InsertStudentCircular: a student's (admission ID's) copy of the sending SentCircularID, or its
-- acceptance when the copy is already there. Returns the copy's id.
CREATE FUNCTION usp_sch_studentcircular_insert(circularid bigint, sentcircularid bigint, id bigint, isaccepted boolean,
    createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE copyid bigint;
BEGIN
    INSERT INTO studentcircular AS sc (circularid, sentcircularid, admissionid, isaccepted, createdby)
    VALUES (circularid, coalesce(sentcircularid, 0), id, coalesce(isaccepted, false), createdby)
    ON CONFLICT ON CONSTRAINT studentcircular_circularid_sentcircularid_admissionid_key DO UPDATE SET isaccepted = EXCLUDED.isaccepted, modifydate = now()
    RETURNING sc.studentcircularid INTO copyid;
    RETURN copyid;
END $$;

-- SchoolDalc.MasterReports.cs:SelectCircular_rpt (CircularService.CreateCircularPDF): the circulars to print ("tblcircular"),
-- filtered as GetCircular; with ShowMultiple one copy per student the circular reaches (its applications), for
-- its sending SentCircularID.
CREATE FUNCTION usp_sch_circular_rpt_select(circularid integer, circularname text, circularno text,
    circulartemplateid smallint, schoolyearid integer, circulardate timestamp, fromdate timestamp, todate timestamp,
    isalert boolean, showallalert boolean, isactive boolean, showallactive boolean, isaccepted boolean,
    showallaccepted boolean, description text, showmultiple boolean, sentcircularid bigint, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS TABLE ("CircularID" bigint, "CircularNo" text, "Circularname" text, "Circulardate" timestamp,
    "FromDate" timestamp, "ToDate" timestamp, "Description" text, "Header" text, "CircularContent" text,
    "Footer" text, "ContentImage" text, "IsAlert" boolean, "SentCircularID" bigint, "AdmissionID" bigint,
    "Studentname" text, "EnrollmentNo" text, "Classname" text, "Divisionname" text)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT c.circularid, c.circularno::text, c.circularname::text, c.circulardate, c.fromdate, c.todate,
           c.description::text, NULL::text, c.circularcontent, NULL::text, c.contentimage::text, c.isalert,
           coalesce(sentcircularid, 0), st.admissionid, n.studentname, n.enrollmentno, n.classname, n.divisionname
    FROM circular c
    LEFT JOIN LATERAL (SELECT DISTINCT la.admissionid FROM circularapply p, ecm_level_admissions(p.circularlevelid, p.id) la
                       WHERE showmultiple AND p.circularid = c.circularid) st ON true
    LEFT JOIN LATERAL ecm_admission_names(st.admissionid) n ON true
    WHERE (coalesce(circularid, 0) = 0 OR c.circularid = circularid)
      AND sch_match(c.circularname, circularname) AND sch_match(c.circularno, circularno)
      AND (coalesce(circulartemplateid, 0) = 0 OR c.circulartemplateid = circulartemplateid)
      AND (coalesce(schoolyearid, 0) = 0 OR c.schoolyearid = schoolyearid)
      AND (sch_nodate(circulardate) OR c.circulardate::date = circulardate::date)
      AND (sch_nodate(fromdate) OR coalesce(c.todate, c.circulardate)::date >= fromdate::date)
      AND (sch_nodate(todate) OR coalesce(c.fromdate, c.circulardate)::date <= todate::date)
      AND (showallalert OR c.isalert = isalert)
      AND (showallactive OR c.isactive = isactive)
      AND (showallaccepted OR EXISTS (SELECT 1 FROM studentcircular sc WHERE sc.circularid = c.circularid
                                      AND sc.isaccepted) = isaccepted)
      AND sch_match(c.description, description)
    ORDER BY c.circularid, n.classname, n.divisionname, n.studentname;
END $$;

-- ===== Circular attachments (SchoolDalc.CircularAttachments.cs; SchoolService.GetCircularAttachment, InsertCircularAttachment,
-- DeleteCircularAttachment) =====

-- SchoolDalc.CircularAttachments.cs:GetCircularAttachment: the files attached to circulars.
CREATE FUNCTION usp_sch_circularattachment_select(circularid integer, attachmentid integer) RETURNS text
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('CircularAttachments', 'CircularAttachment', (SELECT json_agg(x) FROM (
        SELECT a.circularattachmentid AS "CircularAttachmentID", a.circularid AS "CircularID",
               a.attachmentid AS "AttachmentID", f.name AS "Name", f.description AS "Description", f.filepath AS "FilePath",
               f.tagfield AS "TagField"
        FROM circularattachment a JOIN files f ON f.fileid = a.attachmentid
        WHERE (coalesce(circularid, 0) = 0 OR a.circularid = circularid)
          AND (coalesce(attachmentid, 0) = 0 OR a.attachmentid = attachmentid)
        ORDER BY a.circularid, a.circularattachmentid) x));
END $$;

-- SchoolDalc.CircularAttachments.cs:InsertCircularAttachment: a file is attached to a circular once (again: 2627).
CREATE FUNCTION usp_sch_circularattachment_insert(circularid integer, attachmentid integer) RETURNS integer
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO circularattachment AS a (circularid, attachmentid) VALUES (circularid, attachmentid)
    RETURNING a.circularattachmentid INTO newid;
    RETURN newid;
END $$;

-- SchoolDalc.CircularAttachments.cs:DeleteCircularAttachment
CREATE FUNCTION usp_sch_circularattachment_delete(circularattachmentid integer) RETURNS SETOF integer
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM circularattachment a WHERE a.circularattachmentid = circularattachmentid
        RETURNING a.circularattachmentid;
END $$;

-- ===== Communications (CircularDalc.cs; CircularService.asmx) =====

-- CircularDalc.GetCommunication: ShowContent and ShowContentImage filter on the communication's own flags unless
-- their Showall flag is set.
CREATE FUNCTION usp_sch_communication_select(communicationid bigint, communicationname text, communicationno text,
    communicationtemplateid bigint, schoolyearid bigint, date timestamp, isactive boolean, showallactive boolean,
    showcontent boolean, showcontentimage boolean, showallcontent boolean, showallcontentimage boolean,
    tagfield text, tagfield1 text, tagfield2 text, tagfield3 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Communications', 'Communication', (SELECT json_agg(x) FROM (
        SELECT m.communicationid AS "CommunicationID", m.communicationno AS "CommunicationNo",
               m.communicationname AS "CommunicationName", m.communicationtemplateid AS "CommunicationTemplateID",
               t.description AS "CommunicationTemplate", m.schoolyearid AS "SchoolyearID", m.header AS "Header",
               m.communicationcontent AS "CommunicationContent", m.footer AS "Footer", m.contentimage AS "ContentImage",
               m.description AS "Description", m.date AS "Date", m.communicationurl AS "CommunicationURL",
               m.isactive AS "IsActive", m.showcontent AS "ShowContent", m.showcontentimage AS "ShowContentImage",
               m.tagfield AS "Tagfield", m.tagfield1 AS "Tagfield1", m.tagfield2 AS "Tagfield2", m.tagfield3 AS "Tagfield3",
               m.createdby AS "CreatedBy", m.createdate AS "CreateDate"
        FROM communication m
        LEFT JOIN communicationtemplate t ON t.communicationtemplateid = m.communicationtemplateid
        WHERE (coalesce(communicationid, 0) = 0 OR m.communicationid = communicationid)
          AND sch_match(m.communicationname, communicationname) AND sch_match(m.communicationno, communicationno)
          AND (coalesce(communicationtemplateid, 0) = 0 OR m.communicationtemplateid = communicationtemplateid)
          AND (coalesce(schoolyearid, 0) = 0 OR m.schoolyearid = schoolyearid)
          AND (sch_nodate(date) OR m.date::date = date::date)
          AND (showallactive OR m.isactive = isactive)
          AND (showallcontent OR m.showcontent = showcontent)
          AND (showallcontentimage OR m.showcontentimage = showcontentimage)
          AND sch_match(m.tagfield, tagfield) AND sch_match(m.tagfield1, tagfield1)
          AND sch_match(m.tagfield2, tagfield2) AND sch_match(m.tagfield3, tagfield3)
        ORDER BY m.date DESC, m.communicationid DESC) x));
END $$;

-- CircularDalc.InsertCommunication: the new id and the communication number given to it come back as output
-- parameters.
CREATE FUNCTION usp_sch_communication_insert(schoolyearid bigint, communicationtemplateid integer,
    communicationname text, header text, communicationcontent text, footer text, contentimage text, description text,
    date timestamp, communicationurl text, isactive boolean, showcontent boolean, showcontentimage boolean,
    tagfield text, tagfield1 text, tagfield2 text, tagfield3 text, createdby integer,
    OUT communicationid bigint, OUT communicationno text)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    communicationno := ecm_next_no('COM', nullif(schoolyearid, 0)::integer, 'communication');
    INSERT INTO communication AS m (communicationno, communicationname, communicationtemplateid, schoolyearid, header,
        communicationcontent, footer, contentimage, description, date, communicationurl, isactive, showcontent,
        showcontentimage, tagfield, tagfield1, tagfield2, tagfield3, createdby)
    VALUES (communicationno, communicationname, nullif(communicationtemplateid, 0), nullif(schoolyearid, 0), header,
        communicationcontent, footer, contentimage, description, date, communicationurl, coalesce(isactive, false),
        coalesce(showcontent, false), coalesce(showcontentimage, false), tagfield, tagfield1, tagfield2, tagfield3,
        createdby)
    RETURNING m.communicationid INTO communicationid;
END $$;

-- CircularDalc.UpdateCommunication: the number stays as given on insert.
CREATE FUNCTION usp_sch_communication_update(communicationid bigint, schoolyearid bigint,
    communicationtemplateid integer, communicationname text, header text, communicationcontent text, footer text,
    contentimage text, description text, date timestamp, communicationurl text, isactive boolean,
    showcontent boolean, showcontentimage boolean, tagfield text, tagfield1 text, tagfield2 text, tagfield3 text,
    createdby integer)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE communication m SET schoolyearid = nullif(schoolyearid, 0),
        communicationtemplateid = nullif(communicationtemplateid, 0), communicationname = communicationname,
        header = header, communicationcontent = communicationcontent, footer = footer, contentimage = contentimage,
        description = description, date = date, communicationurl = communicationurl, isactive = coalesce(isactive, false),
        showcontent = coalesce(showcontent, false), showcontentimage = coalesce(showcontentimage, false),
        tagfield = tagfield, tagfield1 = tagfield1, tagfield2 = tagfield2, tagfield3 = tagfield3, modifydate = now()
        WHERE m.communicationid = communicationid RETURNING m.communicationid;
END $$;

-- CircularDalc.GetCommunicationtemplate
CREATE FUNCTION usp_sch_communicationtemplate_select(communicationtemplateid integer, description text) RETURNS text
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Communicationtemplates', 'Communicationtemplate', (SELECT json_agg(x) FROM (
        SELECT t.communicationtemplateid AS "CommunicationTemplateID", t.description AS "Description",
               t.header AS "Header", t.communicationcontent AS "CommunicationContent", t.footer AS "Footer"
        FROM communicationtemplate t
        WHERE (coalesce(communicationtemplateid, 0) = 0 OR t.communicationtemplateid = communicationtemplateid)
          AND sch_match(t.description, description)
        ORDER BY t.communicationtemplateid) x));
END $$;

-- CircularDalc.GetCommunicationAttachment
CREATE FUNCTION usp_sch_communicationattachment_select(communicationid integer, attachmentid integer) RETURNS text
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('CommunicationAttachments', 'CommunicationAttachment', (SELECT json_agg(x) FROM (
        SELECT a.commattachmentid AS "CommAttachmentID", a.communicationid AS "CommunicationID",
               a.attachmentid AS "AttachmentID", f.name AS "Name", f.description AS "Description", f.filepath AS "FilePath",
               a.tagfield AS "Tagfield", a.tagfield1 AS "Tagfield1", a.tagfield2 AS "Tagfield2", a.tagfield3 AS "Tagfield3",
               a.tagfield4 AS "Tagfield4"
        FROM communicationattachment a JOIN files f ON f.fileid = a.attachmentid
        WHERE (coalesce(communicationid, 0) = 0 OR a.communicationid = communicationid)
          AND (coalesce(attachmentid, 0) = 0 OR a.attachmentid = attachmentid)
        ORDER BY a.communicationid, a.commattachmentid) x));
END $$;

-- CircularDalc.InsertCommunicationAttachment: a file is attached to a communication once (again: 2627).
CREATE FUNCTION usp_sch_communicationattachment_insert(communicationid integer, attachmentid integer, tagfield text,
    tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO communicationattachment AS a (communicationid, attachmentid, tagfield, tagfield1, tagfield2, tagfield3,
        tagfield4)
    VALUES (communicationid, attachmentid, tagfield, tagfield1, tagfield2, tagfield3, tagfield4)
    RETURNING a.commattachmentid INTO newid;
    RETURN newid;
END $$;

-- CircularDalc.DeleteCommunicationAttachment
CREATE FUNCTION usp_sch_communicationattachment_delete(commattachmentid integer) RETURNS SETOF integer
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM communicationattachment a WHERE a.commattachmentid = commattachmentid
        RETURNING a.commattachmentid;
END $$;

-- CircularDalc.ModifyCommunicationApply: as ModifyCircularApply, for a communication.
CREATE FUNCTION usp_sch_communicationapply_modify(commapplyid bigint, communicationid bigint,
    communicationlevelid integer, id bigint, apply boolean, createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE applyid bigint;
BEGIN
    IF apply THEN
        SELECT p.commapplyid INTO applyid FROM communicationapply p
        WHERE p.communicationid = communicationid AND p.communicationlevelid = communicationlevelid AND p.id = id;
        IF applyid IS NULL THEN
            INSERT INTO communicationapply AS p (communicationid, communicationlevelid, id, createdby)
            VALUES (communicationid, communicationlevelid, id, createdby) RETURNING p.commapplyid INTO applyid;
        END IF;
    ELSE
        DELETE FROM communicationapply p
        WHERE CASE WHEN coalesce(commapplyid, 0) <> 0 THEN p.commapplyid = commapplyid
                   ELSE p.communicationid = communicationid AND p.communicationlevelid = communicationlevelid
                        AND p.id = id END
        RETURNING p.commapplyid INTO applyid;
    END IF;
    RETURN coalesce(applyid, 0);
END $$;

-- CircularDalc.GetApplyCommunication
CREATE FUNCTION usp_sch_communicationapply_select(commapplyid bigint, communicationid bigint,
    communicationlevelid integer, id bigint, usertype text, search1 text, search2 text, search3 text, search4 text,
    search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('CommunicationApplies', 'CommunicationApply', (SELECT json_agg(x) FROM (
        SELECT p.commapplyid AS "CommApplyID", p.communicationid AS "CommunicationID",
               m.communicationno AS "CommunicationNo", m.communicationname AS "CommunicationName",
               p.communicationlevelid AS "CommunicationLevelID", l.circularlevel AS "CommunicationLevel", p.id AS "ID",
               ecm_level_name(p.communicationlevelid, p.id) AS "Name", true AS "Apply"
        FROM communicationapply p JOIN communication m ON m.communicationid = p.communicationid
        JOIN circularlevel l ON l.circularlevelid = p.communicationlevelid
        WHERE (coalesce(commapplyid, 0) = 0 OR p.commapplyid = commapplyid)
          AND (coalesce(communicationid, 0) = 0 OR p.communicationid = communicationid)
          AND (coalesce(communicationlevelid, 0) = 0 OR p.communicationlevelid = communicationlevelid)
          AND (coalesce(id, 0) = 0 OR p.id = id)
        ORDER BY p.communicationid, p.communicationlevelid, p.id) x));
END $$;

-- CircularDalc.GetCommunicationsApplied: the communications that reach a login (itself, or the student it
-- belongs to, through what they are applied to; 0: every applied communication), dated from Fromdate to Todate.
CREATE FUNCTION usp_sch_communicationapplied_select(userid bigint, fromdate timestamp, todate timestamp,
    communicationid integer, isactive boolean, showallactive boolean, usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('CommunicationInfo', 'Communication', (SELECT json_agg(x) FROM (
        SELECT m.communicationid AS "CommunicationID", m.communicationno AS "CommunicationNo",
               m.communicationname AS "CommunicationName", m.schoolyearid AS "SchoolyearID", m.header AS "Header",
               m.communicationcontent AS "CommunicationContent", m.footer AS "Footer", m.contentimage AS "ContentImage",
               m.description AS "Description", m.date AS "Date", m.communicationurl AS "CommunicationURL",
               m.isactive AS "IsActive", m.showcontent AS "ShowContent", m.showcontentimage AS "ShowContentImage",
               m.tagfield AS "Tagfield"
        FROM communication m
        WHERE EXISTS (SELECT 1 FROM communicationapply p WHERE p.communicationid = m.communicationid
                        AND (coalesce(userid, 0) = 0 OR (p.communicationlevelid, p.id) IN
                             (SELECT r.levelid, r.id FROM ecm_reader_levels(userid, 0, 0, 0, 0) r)))
          AND (coalesce(communicationid, 0) = 0 OR m.communicationid = communicationid)
          AND sch_indates(m.date, fromdate, todate)
          AND (showallactive OR m.isactive = isactive)
        ORDER BY m.date DESC, m.communicationid DESC) x));
END $$;

-- CircularDalc.SelectCommunication_rpt (CircularService.CreateCommunicationPDF): the communication in the columns
-- of the circular report ("tblcircular").
CREATE FUNCTION usp_sch_communication_rpt_select(communicationid bigint)
RETURNS TABLE ("CircularID" bigint, "CircularNo" text, "Circularname" text, "Circulardate" timestamp,
    "FromDate" timestamp, "ToDate" timestamp, "Description" text, "Header" text, "CircularContent" text,
    "Footer" text, "ContentImage" text, "IsAlert" boolean, "SentCircularID" bigint, "AdmissionID" bigint,
    "Studentname" text, "EnrollmentNo" text, "Classname" text, "Divisionname" text)
LANGUAGE sql AS $$
    SELECT m.communicationid, m.communicationno::text, m.communicationname::text, m.date, m.date, m.date,
           m.description::text, m.header, m.communicationcontent, m.footer,
           m.contentimage::text, false, 0::bigint,
           NULL::bigint, NULL::text, NULL::text, NULL::text, NULL::text
    FROM communication m WHERE m.communicationid = usp_sch_communication_rpt_select.communicationid
$$;
