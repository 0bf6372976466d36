-- Year end (SchoolService.YE_Process): opening the next school year from the one ending. Every school year
-- sits in this one database, so the year ending is the previous school year (PreviousschoolyearID) of each
-- school's newest school year, and the database names the calls carry (PreviousYearDatabase, KidsDatabase,
-- the DatabaseName the data layer changes to) name no other database: they are taken and not used.
--   "Student Data transfer": YE_SetAdmission_PromotedBoardClass, YE_Student_Transfer, YE_Student_Transfer_VK2VH.
--   "Tag Student": YE_SetStudent_ExcessAmt, YE_SetStudent_Outstanding, YE_SetStudentTag_PreviousYearLeft,
--                  YE_SetStudentTag_LibraryPending (the figures of the year ending, on its admissions).
--   "Update Tagged Student": YE_Update_Student_Tag_Outstanding_Excess, YE_Insert_LeftStudent_Tag_Outstanding_Excess.
--   "clearandreset": YE_clean_NextYear_DB.
-- Each returns how many admissions it dealt with (read as a short number). Conventions as in
-- 021_students_masters_procs.sql.

-- The year ending and the year opening, per school.
CREATE FUNCTION students_ye_years()
RETURNS TABLE (prevyearid integer, nextyearid integer) LANGUAGE sql STABLE AS $$
    SELECT y.previousschoolyearid, y.schoolyearid
    FROM schoolyear y
    JOIN academicyear ay ON ay.academicyearid = y.academicyearid
    WHERE y.previousschoolyearid IS NOT NULL
      AND NOT EXISTS (SELECT 1 FROM schoolyear y2 JOIN academicyear a2 ON a2.academicyearid = y2.academicyearid
                      WHERE y2.schoolid = y.schoolid AND a2.fromdate > ay.fromdate);
$$;

-- The admissions of the years ending that go on (active, not cancelled, not left without coming back).
CREATE FUNCTION students_ye_continuing()
RETURNS TABLE (admissionid bigint, studentid bigint, nextyearid integer) LANGUAGE sql STABLE AS $$
    SELECT a.admissionid, a.studentid, p.nextyearid
    FROM students_ye_years() p
    JOIN admission a ON a.schoolyearid = p.prevyearid
    WHERE a.isactive AND NOT a.iscanceled
      AND NOT EXISTS (SELECT 1 FROM deenroll d WHERE d.admissionid = a.admissionid AND NOT d.enrolled);
$$;

-- A count as the data layer reads it (Convert.ToInt16).
CREATE FUNCTION students_ye_count(n bigint) RETURNS smallint LANGUAGE sql IMMUTABLE AS $$
    SELECT least(n, 32767)::smallint;
$$;

-- Student data transfer ----------------------------------------------------------------------------------

-- The board class each continuing admission goes up to: the class after its own (board class sequence, then
-- class) of the same board in the next school year; none after the last class.
CREATE FUNCTION usp_sch_ye_setadmission_promotedboardclass()
RETURNS smallint LANGUAGE plpgsql AS $$
DECLARE n bigint;
BEGIN
    UPDATE admission a SET promotedboardclassid = (
        SELECT nbc.boardclassid FROM boardclass bc
        JOIN schoolyearboard sb ON sb.schoolyearboardid = bc.schoolyearboardid
        JOIN schoolyearboard nsb ON nsb.schoolyearid = c.nextyearid AND nsb.boardid = sb.boardid
        JOIN boardclass nbc ON nbc.schoolyearboardid = nsb.schoolyearboardid
                           AND (nbc.sequenceno, nbc.classid) > (bc.sequenceno, bc.classid)
        WHERE bc.boardclassid = a.boardclassid
        ORDER BY nbc.sequenceno, nbc.classid LIMIT 1), modifydate = now()
    FROM students_ye_continuing() c
    WHERE a.admissionid = c.admissionid;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN students_ye_count(n);
END $$;

-- Carries an admission of the year ending into the next year's board class (same student, numbers, status,
-- type and house; no division yet).
CREATE FUNCTION students_ye_carry(p_admissionid bigint, p_nextyearid integer, p_boardclassid integer,
    p_isactive boolean)
RETURNS bigint LANGUAGE plpgsql AS $$
DECLARE
    old admission;
    id bigint;
BEGIN
    SELECT * INTO old FROM admission a WHERE a.admissionid = p_admissionid;
    INSERT INTO admission (studentid, schoolyearid, boardclassid, studenttypeid, applicationno, applicationdate,
        admissiondate, joiningdate, enrollmentno, admissionstatusid, admissionstatusdate, isactive, newadmission,
        previousadmissionid, yetransfer)
    VALUES (old.studentid, p_nextyearid, p_boardclassid, old.studenttypeid, old.applicationno, old.applicationdate,
        old.admissiondate, old.joiningdate, old.enrollmentno, old.admissionstatusid, old.admissionstatusdate,
        p_isactive, false, old.admissionid, true)
    RETURNING admissionid INTO id;
    INSERT INTO admissionhouse (admissionid, houseid, fromdate, isactive)
    SELECT id, ah.houseid, ay.fromdate, true
    FROM admissionhouse ah, schoolyear y JOIN academicyear ay ON ay.academicyearid = y.academicyearid
    WHERE ah.admissionid = old.admissionid AND ah.isactive AND y.schoolyearid = p_nextyearid;
    RETURN id;
END $$;

-- YE_Student_Transfer: each continuing admission with a class to go up to gets its admission in the next year
-- (once).
CREATE FUNCTION usp_sch_ye_student_transfer(previousyeardatabase text)
RETURNS smallint LANGUAGE plpgsql AS $$
DECLARE
    n bigint := 0;
    r record;
BEGIN
    FOR r IN
        SELECT c.admissionid, c.nextyearid, a.promotedboardclassid FROM students_ye_continuing() c
        JOIN admission a ON a.admissionid = c.admissionid
        WHERE a.promotedboardclassid IS NOT NULL
          AND NOT EXISTS (SELECT 1 FROM admission x WHERE x.studentid = c.studentid AND x.schoolyearid = c.nextyearid)
    LOOP
        PERFORM students_ye_carry(r.admissionid, r.nextyearid, r.promotedboardclassid, true);
        n := n + 1;
    END LOOP;
    RETURN students_ye_count(n);
END $$;

-- YE_Student_Transfer_VK2VH (kids school to high school): a continuing admission that finished its school's
-- last class goes to the first class (board class sequence, then class) of the same board in another school's newest year.
CREATE FUNCTION usp_sch_ye_student_transfer_vk2vh(kidsdatabase text)
RETURNS smallint LANGUAGE plpgsql AS $$
DECLARE
    n bigint := 0;
    r record;
BEGIN
    FOR r IN
        SELECT c.admissionid, c.studentid, t.schoolyearid, t.boardclassid
        FROM students_ye_continuing() c
        JOIN admission a ON a.admissionid = c.admissionid AND a.promotedboardclassid IS NULL
        JOIN boardclass bc ON bc.boardclassid = a.boardclassid
        JOIN schoolyearboard sb ON sb.schoolyearboardid = bc.schoolyearboardid
        JOIN schoolyear y ON y.schoolyearid = sb.schoolyearid
        CROSS JOIN LATERAL (
            SELECT nbc.boardclassid, p.nextyearid AS schoolyearid FROM students_ye_years() p
            JOIN schoolyear ny ON ny.schoolyearid = p.nextyearid AND ny.schoolid <> y.schoolid
            JOIN schoolyearboard nsb ON nsb.schoolyearid = ny.schoolyearid AND nsb.boardid = sb.boardid
            JOIN boardclass nbc ON nbc.schoolyearboardid = nsb.schoolyearboardid
            ORDER BY nbc.sequenceno, nbc.classid LIMIT 1) t
        WHERE NOT EXISTS (SELECT 1 FROM boardclass later WHERE later.schoolyearboardid = bc.schoolyearboardid
                          AND (later.sequenceno, later.classid) > (bc.sequenceno, bc.classid))
          AND NOT EXISTS (SELECT 1 FROM admission x WHERE x.studentid = c.studentid AND x.schoolyearid = t.schoolyearid)
    LOOP
        UPDATE admission a SET promotedboardclassid = r.boardclassid WHERE a.admissionid = r.admissionid;
        PERFORM students_ye_carry(r.admissionid, r.schoolyearid, r.boardclassid, true);
        n := n + 1;
    END LOOP;
    RETURN students_ye_count(n);
END $$;

-- Tagging the year ending ------------------------------------------------------------------------------------

-- A student's fees and receipts in the year ending (the fees area's tables): AsOnDate bounds the fees due
-- (with ConsiderDueDate: collection schedules started by then; with ConsiderDeEnrollDate a student who left
-- owes only what fell due by the leaving date), FeeReceivedTillDate the receipts (1900-01-01: no bound);
-- ShowOnlyRegular / ShowOnlyOptional keep the regular / optional fees.
CREATE FUNCTION students_ye_balance(p_admissionid bigint, p_asondate timestamp, p_receivedtill timestamp,
    p_considerduedate boolean, p_considerdeenrolldate boolean, p_onlyregular boolean, p_onlyoptional boolean,
    OUT topay numeric, OUT received numeric)
LANGUAGE plpgsql STABLE AS $$
DECLARE dueby date;
BEGIN
    IF coalesce(p_considerduedate, false) THEN
        dueby := coalesce(students_date(p_asondate), now())::date;
    END IF;
    IF coalesce(p_considerdeenrolldate, false) THEN
        SELECT least(coalesce(dueby, 'infinity'), d.deenrolldate::date) INTO dueby FROM deenroll d
        WHERE d.admissionid = p_admissionid AND NOT d.enrolled;
    END IF;
    SELECT coalesce(sum(f.amounttopay + f.fineamount), 0),
           coalesce(sum((SELECT coalesce(sum(rd.feeamount + rd.fineamount), 0) FROM feereceiptdetail rd
                JOIN feereceipt r ON r.feereceiptid = rd.feereceiptid
                WHERE rd.studentfeeinfoid = f.studentfeeinfoid AND NOT r.cancelledentry
                  AND (students_date(p_receivedtill) IS NULL OR r.receiptdate::date <= p_receivedtill::date))), 0)
    INTO topay, received
    FROM studentfeeinfo f
    JOIN feetype ft ON ft.feetypeid = f.feetypeid
    JOIN collectionschedule cs ON cs.collectionscheduleid = f.collectionscheduleid
    WHERE f.admissionid = p_admissionid AND NOT f.cancelledentry
      AND (dueby IS NULL OR coalesce(cs.schedulestartdate::date, '-infinity') <= dueby)
      AND (coalesce(p_onlyregular, false) = coalesce(p_onlyoptional, false)
           OR (f.foroptional OR ft.optional) = coalesce(p_onlyoptional, false));
END $$;

-- YE_SetStudent_ExcessAmt: what each admission of the year ending paid beyond its fees.
CREATE FUNCTION usp_sch_ye_setstudent_excessamt()
RETURNS smallint LANGUAGE plpgsql AS $$
DECLARE n bigint;
BEGIN
    UPDATE admission a SET yeexcess = (SELECT greatest(b.received - b.topay, 0)
            FROM students_ye_balance(a.admissionid, NULL, NULL, false, false, false, false) b), modifydate = now()
    FROM students_ye_years() p
    WHERE a.schoolyearid = p.prevyearid AND NOT a.iscanceled;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN students_ye_count(n);
END $$;

-- YE_SetStudent_Outstanding: what each admission of the year ending (SchoolyearID, 0: every school's) still
-- owes, by the rules of students_ye_balance.
CREATE FUNCTION usp_sch_ye_setstudent_outstanding(schoolyearid integer, asondate timestamp,
    feereceivedtilldate timestamp, considerduedate boolean, considerdeenrolldate boolean, showonlyregular boolean,
    showonlyoptional boolean, userid bigint, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text)
RETURNS smallint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE n bigint;
BEGIN
    UPDATE admission a SET yeoutstanding = (SELECT greatest(b.topay - b.received, 0)
            FROM students_ye_balance(a.admissionid, asondate, feereceivedtilldate, considerduedate,
                considerdeenrolldate, showonlyregular, showonlyoptional) b), modifydate = now()
    FROM students_ye_years() p
    WHERE a.schoolyearid = p.prevyearid AND NOT a.iscanceled
      AND (coalesce(schoolyearid, 0) = 0 OR a.schoolyearid = schoolyearid);
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN students_ye_count(n);
END $$;

-- YE_SetStudentTag_PreviousYearLeft: marks the admissions of the year ending that left (de-enrolled and not
-- taken back; with ConsiderDeEnrollDate, by AsOnDate).
CREATE FUNCTION usp_sch_ye_setstudenttag_previousyearleft(schoolyearid integer, asondate timestamp,
    feereceivedtilldate timestamp, considerduedate boolean, considerdeenrolldate boolean, showonlyregular boolean,
    showonlyoptional boolean, userid bigint, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text)
RETURNS smallint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE n bigint;
BEGIN
    UPDATE admission a SET yeleft = EXISTS (SELECT 1 FROM deenroll d WHERE d.admissionid = a.admissionid
            AND NOT d.enrolled AND (NOT coalesce(considerdeenrolldate, false) OR students_date(asondate) IS NULL
                                    OR d.deenrolldate::date <= asondate::date)),
        modifydate = now()
    FROM students_ye_years() p
    WHERE a.schoolyearid = p.prevyearid AND NOT a.iscanceled
      AND (coalesce(schoolyearid, 0) = 0 OR a.schoolyearid = schoolyearid);
    SELECT count(*) INTO n FROM admission a JOIN students_ye_years() p ON a.schoolyearid = p.prevyearid WHERE a.yeleft;
    RETURN students_ye_count(n);
END $$;

-- YE_SetStudentTag_LibraryPending: how many library copies each student of the year ending (through the
-- student's login, the library's members) has not given back.
CREATE FUNCTION usp_sch_ye_setstudenttag_librarypending()
RETURNS smallint LANGUAGE plpgsql AS $$
DECLARE n bigint;
BEGIN
    -- plpgsql: the library's tables come later in the load order (070_library_tables.sql).
    UPDATE admission a SET yelibrarypending = (
        SELECT count(*) FROM student s
        JOIN lib_member m ON m.userid = s.userid
        JOIN lib_titleissue i ON i.memberid = m.memberid AND NOT i.cancelledentry AND NOT i.titlereceived
        WHERE s.studentid = a.studentid), modifydate = now()
    FROM students_ye_years() p
    WHERE a.schoolyearid = p.prevyearid AND NOT a.iscanceled;
    SELECT count(*) INTO n FROM admission a JOIN students_ye_years() p ON a.schoolyearid = p.prevyearid
    WHERE a.yelibrarypending > 0;
    RETURN students_ye_count(n);
END $$;

-- Updating the year opening ------------------------------------------------------------------------------------

-- The year-end figures of an admission of the year ending as its next year's admission carries them:
-- LastYearOutstandingAmt, LastYearExcessAmt, and in CustomTag what it was marked with.
CREATE FUNCTION students_ye_pass_on(p_admissionid bigint, p_previous admission)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    UPDATE admission a SET lastyearoutstandingamt = trim_scale(coalesce(p_previous.yeoutstanding, 0))::text,
        lastyearexcessamt = trim_scale(coalesce(p_previous.yeexcess, 0))::text,
        customtag = nullif(concat_ws(',', CASE WHEN p_previous.yeleft THEN 'Previous year left' END,
                                          CASE WHEN p_previous.yelibrarypending > 0 THEN 'Library pending' END), ''),
        modifydate = now()
    WHERE a.admissionid = p_admissionid;
END $$;

-- Gives a student of the opening year the fee template named PY_OutstandingTemplateName (the fees area's
-- template of that year), its first line carrying what the student still owed, the others nothing.
CREATE FUNCTION students_ye_attach_outstanding(p_admissionid bigint, p_templatename text, p_amount numeric)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    tid integer;
    sid integer;
BEGIN
    -- plpgsql: the fee tables come later in the load order (030_fees_tables.sql).
    SELECT t.feetemplateid INTO tid FROM feetemplate t JOIN admission a ON a.schoolyearid = t.schoolyearid
    WHERE a.admissionid = p_admissionid AND (t.name = p_templatename OR t.code = p_templatename)
    ORDER BY t.feetemplateid LIMIT 1;
    IF tid IS NULL OR coalesce(p_amount, 0) <= 0 OR EXISTS (SELECT 1 FROM feetemplatestudent s
            WHERE s.feetemplateid = tid AND s.admissionid = p_admissionid AND NOT s.detach) THEN
        RETURN;
    END IF;
    INSERT INTO feetemplatestudent (feetemplateid, admissionid, attachmentdate)
    VALUES (tid, p_admissionid, now()::date) RETURNING feetemplatestudentid INTO sid;
    PERFORM sch_fees_studentfees(sid);
    UPDATE studentfeeinfo f SET amounttopay = CASE WHEN f.studentfeeinfoid = (SELECT min(x.studentfeeinfoid)
            FROM studentfeeinfo x WHERE x.feetemplatestudentid = sid) THEN p_amount ELSE 0 END
    WHERE f.feetemplatestudentid = sid;
END $$;

-- YE_Update_Student_Tag_Outstanding_Excess: the opening year's admissions carried over from the year ending
-- take its figures, and those still owing get the outstanding fee template.
CREATE FUNCTION usp_sch_ye_update_student_tag_outstanding_excess(previousyeardatabase text,
    py_outstandingtemplatename text)
RETURNS smallint LANGUAGE plpgsql AS $$
DECLARE
    n bigint := 0;
    r record;
BEGIN
    FOR r IN
        SELECT a.admissionid, o AS previous FROM students_ye_years() p
        JOIN admission a ON a.schoolyearid = p.nextyearid
        JOIN admission o ON o.admissionid = a.previousadmissionid AND o.schoolyearid = p.prevyearid
    LOOP
        PERFORM students_ye_pass_on(r.admissionid, r.previous);
        IF coalesce(py_outstandingtemplatename, '') <> '' THEN
            PERFORM students_ye_attach_outstanding(r.admissionid, py_outstandingtemplatename, (r.previous).yeoutstanding);
        END IF;
        n := n + 1;
    END LOOP;
    RETURN students_ye_count(n);
END $$;

-- YE_Insert_LeftStudent_Tag_Outstanding_Excess: a student who left in the year ending still owing or owed
-- money gets an inactive admission in the opening year (the class gone up to, else the same class there),
-- carrying the figures, so that it can be settled.
CREATE FUNCTION usp_sch_ye_insert_leftstudent_tag_outstanding_excess(previousyeardatabase text)
RETURNS smallint LANGUAGE plpgsql AS $$
DECLARE
    n bigint := 0;
    r record;
    id bigint;
BEGIN
    FOR r IN
        SELECT o AS previous, p.nextyearid, coalesce(o.promotedboardclassid, (
                   SELECT nbc.boardclassid FROM boardclass bc
                   JOIN schoolyearboard sb ON sb.schoolyearboardid = bc.schoolyearboardid
                   JOIN schoolyearboard nsb ON nsb.schoolyearid = p.nextyearid AND nsb.boardid = sb.boardid
                   JOIN boardclass nbc ON nbc.schoolyearboardid = nsb.schoolyearboardid AND nbc.classid = bc.classid
                   WHERE bc.boardclassid = o.boardclassid)) AS boardclassid
        FROM students_ye_years() p
        JOIN admission o ON o.schoolyearid = p.prevyearid
        WHERE o.yeleft AND (coalesce(o.yeoutstanding, 0) > 0 OR coalesce(o.yeexcess, 0) > 0)
          AND NOT EXISTS (SELECT 1 FROM admission x WHERE x.studentid = o.studentid AND x.schoolyearid = p.nextyearid)
    LOOP
        CONTINUE WHEN r.boardclassid IS NULL;
        id := students_ye_carry((r.previous).admissionid, r.nextyearid, r.boardclassid, false);
        PERFORM students_ye_pass_on(id, r.previous);
        n := n + 1;
    END LOOP;
    RETURN students_ye_count(n);
END $$;

-- Clear and reset ----------------------------------------------------------------------------------------------

-- YE_clean_NextYear_DB: takes away what the year end made in the opening year (the carried admissions with the
-- fees attached to them) and the figures it set on the year ending, so that it can run again. A carried
-- admission that has money received against it stays (error 547).
CREATE FUNCTION usp_sch_ye_clean_nextyear_db()
RETURNS smallint LANGUAGE plpgsql AS $$
DECLARE n bigint;
BEGIN
    DELETE FROM studentfeeinfo f USING admission a, students_ye_years() p
    WHERE f.admissionid = a.admissionid AND a.schoolyearid = p.nextyearid AND a.yetransfer;
    DELETE FROM feetemplatestudent s USING admission a, students_ye_years() p
    WHERE s.admissionid = a.admissionid AND a.schoolyearid = p.nextyearid AND a.yetransfer;
    DELETE FROM admission a USING students_ye_years() p WHERE a.schoolyearid = p.nextyearid AND a.yetransfer;
    GET DIAGNOSTICS n = ROW_COUNT;
    UPDATE admission a SET promotedboardclassid = NULL, yeoutstanding = NULL, yeexcess = NULL, yeleft = false,
        yelibrarypending = NULL
    FROM students_ye_years() p WHERE a.schoolyearid = p.prevyearid;
    RETURN students_ye_count(n);
END $$;
