-- Attendance (AttendanceService; SchoolService's attendance file; the attendance reports of DefaultRpt,
-- StudentMonthAttendance / StudentNotAttendedSummary / Student_Attendace_Customrpt, and the attendance
-- subreport of Marksheet): a student's days, a class's day and month, working days and freezing of a month,
-- in and out times, days off, and the attendance worked out over a term or dates. A day's attendance is a row
-- of studentattendance (Status: present); a month entered for a class is written as its days. Selects read by
-- ExecuteScalar return XML text under the root the web method falls back to; inserts return the new key.
-- AttendanceTypeID, AttendanceEntityRecordID, CardTypeID and CardTag at 0 / '' do not filter.

-- Helpers -----------------------------------------------------------------------------------------------

-- The days of a list as the screens send it ("1,5,7") or as the month select writes it ("|1||5||7|").
CREATE FUNCTION sch_tta_days(list text) RETURNS smallint[] LANGUAGE sql IMMUTABLE AS $$
    SELECT coalesce(array_agg(DISTINCT x::smallint ORDER BY x::smallint), '{}')
    FROM regexp_split_to_table(coalesce($1, ''), '[^0-9]+') x WHERE x ~ '^[0-9]{1,2}$' AND x::integer BETWEEN 1 AND 31;
$$;

-- Days written as the month select gives them: "|1||5||7|" (the web method turns it into "1,5,7").
CREATE FUNCTION sch_tta_day_list(days smallint[]) RETURNS text LANGUAGE sql IMMUTABLE AS $$
    SELECT coalesce(string_agg('|' || d || '|', '' ORDER BY d), '') FROM unnest($1) d;
$$;

-- The board classes of a list as the report screens send it: "board-class,class,...#board-class...#"
-- (board and class keys; a board with no classes stands for all its classes), of the school year (0: any).
CREATE FUNCTION sch_tta_boardclasses(schoolyearid integer, boardclass text) RETURNS SETOF integer
LANGUAGE sql STABLE AS $$
    SELECT bc.boardclassid
    FROM unnest(string_to_array(coalesce($2, ''), '#')) g
    JOIN schoolyearboard yb ON trim(split_part(g, '-', 1)) ~ '^[0-9]{1,9}$'
                           AND yb.boardid = trim(split_part(g, '-', 1))::integer
                           AND ($1 = 0 OR yb.schoolyearid = $1)
    JOIN boardclass bc ON bc.schoolyearboardid = yb.schoolyearboardid
    WHERE sch_tta_ids(split_part(g, '-', 2)) = '{}' OR bc.classid = ANY (sch_tta_ids(split_part(g, '-', 2)));
$$;

-- The year a month of a school year falls in (the academic year's span; no school year: this year).
CREATE FUNCTION sch_tta_month_year(schoolyearid integer, month integer) RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT CASE WHEN make_date(extract(year FROM a.fromdate)::integer, $2, 1)
                                      >= date_trunc('month', a.fromdate)::date
                                 THEN extract(year FROM a.fromdate)::integer
                                 ELSE extract(year FROM a.fromdate)::integer + 1 END
                     FROM schoolyear y JOIN academicyear a ON a.academicyearid = y.academicyearid
                     WHERE y.schoolyearid = $1),
                    extract(year FROM current_date)::integer);
$$;

-- The students placed in a board class division (or in a division of any class) some day between two
-- dates, with their roll numbers.
CREATE FUNCTION sch_tta_division_students(p_boardclassdivisionid integer, p_divisionid integer, p_from date,
    p_to date)
RETURNS TABLE (admissionid bigint, studentid bigint, enrollmentno varchar, rollnumber smallint, firstname varchar,
    lastname varchar, studentname text, gender varchar, pictureurl varchar, boardclassdivisionid integer,
    boardclassid integer, divisionid integer, divisionname varchar)
LANGUAGE sql STABLE AS $$
    SELECT DISTINCT ON (a.admissionid) a.admissionid, s.studentid, a.enrollmentno, ad.rollnumber, s.firstname,
           s.lastname, trim(s.firstname || ' ' || coalesce(s.lastname, '')), s.gender, s.pictureurl,
           bcd.boardclassdivisionid, bcd.boardclassid, bcd.divisionid, d.divisionname
    FROM admissiondivision ad
    JOIN boardclassdivision bcd ON bcd.boardclassdivisionid = ad.boardclassdivisionid
    JOIN division d ON d.divisionid = bcd.divisionid
    JOIN admission a ON a.admissionid = ad.admissionid
    JOIN student s ON s.studentid = a.studentid
    WHERE (p_boardclassdivisionid = 0 OR bcd.boardclassdivisionid = p_boardclassdivisionid)
      AND (p_divisionid = 0 OR bcd.divisionid = p_divisionid)
      AND (p_boardclassdivisionid <> 0 OR p_divisionid <> 0)
      AND ad.isactive AND a.isactive AND NOT a.iscanceled
      AND (ad.fromdate IS NULL OR ad.fromdate::date <= p_to)
      AND (ad.todate IS NULL OR ad.todate::date >= p_from)
    ORDER BY a.admissionid, ad.admissiondivisionid DESC;
$$;

-- Lookups -----------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_auto_attendancetype_select(attendancetypeid tinyint, attendancetype text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT sch_xml('AttendanceTypeInfo', 'AttendanceType', (SELECT json_agg(t) FROM (
        SELECT a.attendancetypeid AS "AttendanceTypeID", a.attendancetype AS "AttendanceType"
        FROM attendancetype a
        WHERE ($1 = 0 OR a.attendancetypeid = $1)
          AND (coalesce($2, '') = '' OR a.attendancetype ILIKE '%' || $2 || '%')
        ORDER BY a.attendancetypeid) t));
$$;

CREATE FUNCTION usp_sch_auto_attendancehead_select(attendanceheadid integer, attendancehead text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT sch_xml('AttendanceInfoStatus', 'AttendanceStatus', (SELECT json_agg(t) FROM (
        SELECT h.attendanceheadid AS "AttendanceHeadID", h.attendancehead AS "AttendanceHead"
        FROM attendancehead h
        WHERE ($1 = 0 OR h.attendanceheadid = $1)
          AND (coalesce($2, '') = '' OR h.attendancehead ILIKE '%' || $2 || '%')
        ORDER BY h.attendanceheadid) t));
$$;

-- A student's days ----------------------------------------------------------------------------------------

-- Marks a student present (Status) or absent on a day; a day marked again takes the new status.
CREATE FUNCTION usp_sch_studentattendance_insert(admissionid bigint, day tinyint, month tinyint, year smallint,
    status boolean, createdby integer)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO studentattendance AS x (admissionid, attendancedate, status, createdby)
    VALUES ($1, make_date($4, $3, $2), $5, $6)
    ON CONFLICT ON CONSTRAINT studentattendance_day
    DO UPDATE SET status = excluded.status, modifydate = now()
    RETURNING x.studentattendanceid;
$$;

-- A student's days of a month of the school year (Month 0: the whole year).
CREATE FUNCTION usp_sch_studentattendance_select(admissionid bigint, month integer, schoolyearid integer,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT sch_xml('AttendanceInfo', 'Attendance', (SELECT json_agg(t) FROM (
        SELECT x.studentattendanceid AS "StudentattendanceID", x.admissionid AS "AdmissionID",
               x.attendancedate::timestamp AS "AttendanceDate", extract(day FROM x.attendancedate)::integer AS "Day",
               extract(month FROM x.attendancedate)::integer AS "Month",
               extract(year FROM x.attendancedate)::integer AS "Year", x.status AS "Status",
               x.attendancetypeid AS "AttendanceTypeID", x.attendanceentityrecordid AS "AttendanceEntityRecordID"
        FROM studentattendance x
        LEFT JOIN schoolyear y ON y.schoolyearid = $3
        LEFT JOIN academicyear a ON a.academicyearid = y.academicyearid
        WHERE ($1 = 0 OR x.admissionid = $1)
          AND ($2 = 0 OR (extract(month FROM x.attendancedate) = $2
                          AND ($3 = 0 OR extract(year FROM x.attendancedate) = sch_tta_month_year($3, $2))))
          AND ($3 = 0 OR x.attendancedate BETWEEN a.fromdate::date AND a.todate::date)
        ORDER BY x.admissionid, x.attendancedate, x.attendancetypeid) t));
$$;

-- A class's day: the students of the board class division (or division) with their attendance that day
-- (no Status when not taken yet).
CREATE FUNCTION usp_sch_classattendance_select(boardclassdivisionid integer, divisionid integer,
    currentdate timestamp, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT sch_xml('Students', 'Student', (SELECT json_agg(t) FROM (
        SELECT s.admissionid AS "AdmissionID", s.studentid AS "StudentID", s.enrollmentno AS "EnrollmentNo",
               s.rollnumber AS "RollNumber", s.firstname AS "Firstname", s.lastname AS "Lastname",
               s.studentname AS "StudentName", s.gender AS "Gender", s.boardclassdivisionid AS "BoardclassdivisionID",
               s.divisionname AS "Divisionname", $3::date::timestamp AS "AttendanceDate",
               x.studentattendanceid AS "StudentattendanceID", x.status AS "Status"
        FROM sch_tta_division_students($1, $2, $3::date, $3::date) s
        LEFT JOIN studentattendance x ON x.admissionid = s.admissionid AND x.attendancedate = $3::date
                                     AND x.attendancetypeid = 0 AND x.attendanceentityrecordid = 0
        ORDER BY s.rollnumber, s.studentname) t));
$$;

-- Months of a class -------------------------------------------------------------------------------------

-- The working days of a month for a board class or one division of it (listed with the masters: only the
-- month's attendance entry reaches it).
CREATE FUNCTION usp_sch_schooldays_insert(schoolyearboardid integer, boardclassid integer, divisionid integer,
    workingdays text, divisionlevel text, month tinyint, year smallint, createdby integer, usertype text,
    userid bigint, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO schoolworkingdays AS w (schoolyearboardid, boardclassid, divisionid, workingdays, divisionlevel, month,
        year, tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, createdby)
    VALUES (nullif($1, 0), $2, $3, $4, $5, $6, $7, $11, $12, $13, $14, $15, $8)
    ON CONFLICT (boardclassid, divisionid, year, month)
    DO UPDATE SET schoolyearboardid = excluded.schoolyearboardid, workingdays = excluded.workingdays,
        divisionlevel = excluded.divisionlevel, tagfield1 = excluded.tagfield1, tagfield2 = excluded.tagfield2,
        tagfield3 = excluded.tagfield3, tagfield4 = excluded.tagfield4, tagfield5 = excluded.tagfield5,
        modifydate = now()
    RETURNING w.schoolworkingdaysid;
$$;

-- A student's month as a class enters it: the absent and present days given become the month's days (the
-- days of the month not given are cleared), with the entry's tags. Returns the month's key.
CREATE FUNCTION usp_sch_studentmonthattendance_insert(admissionid bigint, absentdays text, presentdays text,
    month tinyint, year smallint, createdby integer, attendancetypeid tinyint, attendanceentityrecordid integer,
    cardtypeid tinyint, cardtag text, tag1 text, tag2 text, tag3 text, tag4 text, tag5 text)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    newid bigint;
    month_start date := make_date(year, month, 1);
BEGIN
    INSERT INTO studentmonthattendance AS m (admissionid, month, year, attendancetypeid, attendanceentityrecordid,
        cardtypeid, cardtag, tag1, tag2, tag3, tag4, tag5, createdby)
    VALUES (admissionid, month, year, attendancetypeid, attendanceentityrecordid, cardtypeid, cardtag, tag1, tag2,
        tag3, tag4, tag5, createdby)
    ON CONFLICT ON CONSTRAINT studentmonthattendance_month
    DO UPDATE SET cardtypeid = excluded.cardtypeid, cardtag = excluded.cardtag, tag1 = excluded.tag1,
        tag2 = excluded.tag2, tag3 = excluded.tag3, tag4 = excluded.tag4, tag5 = excluded.tag5, modifydate = now()
    RETURNING m.studentmonthattendanceid INTO newid;

    DELETE FROM studentattendance x
    WHERE x.admissionid = admissionid AND x.attendancetypeid = attendancetypeid
      AND x.attendanceentityrecordid = attendanceentityrecordid
      AND x.attendancedate >= month_start AND x.attendancedate < month_start + interval '1 month';
    INSERT INTO studentattendance (admissionid, attendancedate, status, attendancetypeid, attendanceentityrecordid,
        cardtypeid, cardtag, createdby)
    SELECT admissionid, month_start + (d - 1), p, attendancetypeid, attendanceentityrecordid, cardtypeid, cardtag, createdby
    FROM (SELECT unnest(sch_tta_days(absentdays)) AS d, false AS p
          UNION SELECT unnest(sch_tta_days(presentdays)), true) days
    WHERE month_start + (d - 1) < month_start + interval '1 month'
    ON CONFLICT ON CONSTRAINT studentattendance_day
    DO UPDATE SET status = excluded.status;
    RETURN newid;
END $$;

-- A class's month: each student of the board class division (or division) with the absent and present days
-- of the month ("|1||5|"), their counts, the month's working days and the day the month is closed up to.
-- The web method turns the day lists into "1,5" and a picture's ".." into the site's address.
CREATE FUNCTION usp_sch_classmonthattendance_select(boardclassdivisionid bigint, divisionid integer, month integer,
    schoolyearid integer, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text,
    attendancetypeid tinyint, attendanceentityrecordid integer, cardtypeid tinyint, cardtag text)
RETURNS text LANGUAGE sql STABLE AS $$
    WITH m AS (SELECT make_date(sch_tta_month_year($4, $3), $3, 1) AS first),
    days AS (
        SELECT x.admissionid, extract(day FROM x.attendancedate)::smallint AS d, bool_or(x.status) AS present
        FROM studentattendance x, m
        WHERE x.attendancedate >= m.first AND x.attendancedate < m.first + interval '1 month'
          AND ($11 = 0 OR x.attendancetypeid = $11)
          AND ($12 = 0 OR x.attendanceentityrecordid = $12)
          AND ($13 = 0 OR x.cardtypeid = $13)
          AND (coalesce($14, '') = '' OR x.cardtag = $14)
        GROUP BY x.admissionid, x.attendancedate)
    SELECT sch_xml('AttendanceInfo', 'Student', (SELECT json_agg(t) FROM (
        SELECT s.admissionid AS "AdmissionID", s.studentid AS "StudentID", s.enrollmentno AS "EnrollmentNo",
               s.rollnumber AS "RollNumber", s.studentname AS "StudentName", s.gender AS "Gender",
               s.pictureurl AS "PictureURL", s.boardclassdivisionid AS "BoardclassdivisionID",
               s.divisionname AS "Divisionname", $3 AS "Month", extract(year FROM m.first)::integer AS "Year",
               sch_tta_day_list(ARRAY(SELECT dd.d FROM days dd WHERE dd.admissionid = s.admissionid AND NOT dd.present
                                      ORDER BY dd.d)) AS "Absentdays",
               sch_tta_day_list(ARRAY(SELECT dd.d FROM days dd WHERE dd.admissionid = s.admissionid AND dd.present
                                      ORDER BY dd.d)) AS "Presentdays",
               (SELECT count(*) FROM days dd WHERE dd.admissionid = s.admissionid AND NOT dd.present) AS "AbsentCount",
               (SELECT count(*) FROM days dd WHERE dd.admissionid = s.admissionid AND dd.present) AS "PresentCount",
               (SELECT w.workingdays FROM schoolworkingdays w
                 WHERE w.boardclassid = s.boardclassid AND w.divisionid IN (s.divisionid, 0)
                   AND w.month = $3 AND w.year = extract(year FROM m.first)
                 ORDER BY w.divisionid DESC LIMIT 1) AS "Workingdays",
               (SELECT f.freezdate FROM attendancefreez f
                 WHERE f.boardclassdivisionid IN (s.boardclassdivisionid, 0) AND f.divisionid IN (s.divisionid, 0)
                   AND f.month = $3 AND ($11 = 0 OR f.attendancetypeid = $11)
                   AND ($12 = 0 OR f.attendanceentityrecordid = $12)
                 ORDER BY f.boardclassdivisionid DESC, f.divisionid DESC LIMIT 1) AS "Freezdate",
               (SELECT ma.tag1 FROM studentmonthattendance ma WHERE ma.admissionid = s.admissionid
                   AND ma.month = $3 AND ma.year = extract(year FROM m.first) ORDER BY ma.attendancetypeid LIMIT 1)
                   AS "Tag1"
        FROM m, sch_tta_division_students($1::integer, $2, m.first, (m.first + interval '1 month - 1 day')::date) s
        ORDER BY s.rollnumber, s.studentname) t))
    FROM m;
$$;

-- Closes a class division's month up to a day (one freeze per month and attendance register).
CREATE FUNCTION usp_sch_attendancefreez_insert(boardclassdivisionid integer, divisionid integer, month tinyint,
    freezdate tinyint, createdby integer, attendancetypeid tinyint, attendanceentityrecordid integer,
    cardtypeid tinyint, cardtag text, tag1 text, tag2 text, tag3 text, tag4 text, tag5 text)
RETURNS integer LANGUAGE sql AS $$
    INSERT INTO attendancefreez AS f (boardclassdivisionid, divisionid, month, freezdate, attendancetypeid,
        attendanceentityrecordid, cardtypeid, cardtag, tag1, tag2, tag3, tag4, tag5, createdby)
    VALUES ($1, $2, $3, $4, $6, $7, $8, $9, $10, $11, $12, $13, $14, $5)
    ON CONFLICT (boardclassdivisionid, divisionid, month, attendancetypeid, attendanceentityrecordid)
    DO UPDATE SET freezdate = excluded.freezdate, cardtypeid = excluded.cardtypeid, cardtag = excluded.cardtag,
        tag1 = excluded.tag1, tag2 = excluded.tag2, tag3 = excluded.tag3, tag4 = excluded.tag4, tag5 = excluded.tag5,
        modifydate = now()
    RETURNING f.attendancefreezid;
$$;

-- Over a term or dates ----------------------------------------------------------------------------------

-- The span asked for: the term's dates when TermID is set (and no dates are), else the dates given.
CREATE FUNCTION sch_tta_span(termid bigint, fromdate timestamp, todate timestamp, OUT f date, OUT t date)
LANGUAGE sql STABLE AS $$
    SELECT coalesce(sch_tta_date($2), (SELECT tm.fromdate::date FROM term tm WHERE tm.termid = $1), '-infinity'),
           coalesce(sch_tta_date($3), (SELECT tm.todate::date FROM term tm WHERE tm.termid = $1), 'infinity');
$$;

-- A student's (or the students with an enrollment number like the one given) days of a term or between two
-- dates, read through ExecuteXmlReader.
CREATE FUNCTION usp_sch_studentattendancetermdatewise_select(admissionid bigint, enrollmentno text, termid bigint,
    fromdate timestamp, todate timestamp, schoolyearid integer, usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text, attendancetypeid tinyint, attendanceentityrecordid integer,
    cardtypeid tinyint, cardtag text)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT sch_xml('AttendanceInfo', 'Attendance', (SELECT json_agg(t) FROM (
        SELECT x.admissionid AS "AdmissionID", a.enrollmentno AS "EnrollmentNo",
               trim(s.firstname || ' ' || coalesce(s.lastname, '')) AS "StudentName",
               x.attendancedate::timestamp AS "AttendanceDate", extract(day FROM x.attendancedate)::integer AS "Day",
               extract(month FROM x.attendancedate)::integer AS "Month",
               extract(year FROM x.attendancedate)::integer AS "Year", x.status AS "Status",
               x.attendancetypeid AS "AttendanceTypeID"
        FROM studentattendance x
        JOIN admission a ON a.admissionid = x.admissionid
        JOIN student s ON s.studentid = a.studentid
        CROSS JOIN sch_tta_span($3, $4, $5) sp
        WHERE ($1 = 0 OR x.admissionid = $1)
          AND (coalesce($2, '') = '' OR a.enrollmentno ILIKE '%' || $2 || '%')
          AND ($6 = 0 OR a.schoolyearid = $6)
          AND x.attendancedate BETWEEN sp.f AND sp.t
          AND ($13 = 0 OR x.attendancetypeid = $13)
          AND ($14 = 0 OR x.attendanceentityrecordid = $14)
          AND ($15 = 0 OR x.cardtypeid = $15)
          AND (coalesce($16, '') = '' OR x.cardtag = $16)
        ORDER BY a.enrollmentno, x.attendancedate) t));
$$;

-- Each student's attendance over a term or dates: the days taken, present and absent, and the percentage.
CREATE FUNCTION sch_tta_attendance_totals(p_boardclassid integer, p_boardclassdivisionid integer,
    p_divisionid integer, p_admissionid bigint, p_schoolyearid integer, p_enrollmentno text, p_termid bigint,
    p_fromdate timestamp, p_todate timestamp)
RETURNS TABLE (admissionid bigint, enrollmentno varchar, studentname text, rollnumber smallint, boardclassid integer,
    divisionname varchar, fromdate date, todate date, workingdays integer, presentdays integer, absentdays integer,
    percentage numeric)
LANGUAGE sql STABLE AS $$
    SELECT a.admissionid, a.enrollmentno, trim(s.firstname || ' ' || coalesce(s.lastname, '')), dv.rollnumber,
           a.boardclassid, dv.divisionname, sp.f, sp.t, c.total::integer, c.present::integer,
           (c.total - c.present)::integer,
           CASE WHEN c.total = 0 THEN 0 ELSE round(100.0 * c.present / c.total, 2) END
    FROM admission a
    JOIN student s ON s.studentid = a.studentid
    CROSS JOIN sch_tta_span(p_termid, p_fromdate, p_todate) sp
    LEFT JOIN LATERAL (SELECT ad.rollnumber, ad.boardclassdivisionid, bcd.divisionid, d.divisionname
                       FROM admissiondivision ad
                       JOIN boardclassdivision bcd ON bcd.boardclassdivisionid = ad.boardclassdivisionid
                       JOIN division d ON d.divisionid = bcd.divisionid
                       WHERE ad.admissionid = a.admissionid AND ad.isactive
                       ORDER BY ad.admissiondivisionid DESC LIMIT 1) dv ON true
    CROSS JOIN LATERAL (SELECT count(DISTINCT x.attendancedate) AS total,
                               count(DISTINCT x.attendancedate) FILTER (WHERE x.status) AS present
                        FROM studentattendance x
                        WHERE x.admissionid = a.admissionid AND x.attendancedate BETWEEN sp.f AND sp.t) c
    WHERE a.isactive AND NOT a.iscanceled
      AND (p_boardclassid = 0 OR a.boardclassid = p_boardclassid)
      AND (p_boardclassdivisionid = 0 OR dv.boardclassdivisionid = p_boardclassdivisionid)
      AND (p_divisionid = 0 OR dv.divisionid = p_divisionid)
      AND (p_admissionid = 0 OR a.admissionid = p_admissionid)
      AND (p_schoolyearid = 0 OR a.schoolyearid = p_schoolyearid)
      AND (coalesce(p_enrollmentno, '') = '' OR a.enrollmentno ILIKE '%' || p_enrollmentno || '%')
    ORDER BY dv.divisionname, dv.rollnumber, a.enrollmentno;
$$;

-- The attendance subreport of Marksheet (tblAttendance).
CREATE FUNCTION usp_sch_termattendance_rpt_select(boardclassid integer, boardclassdivisionid integer,
    divisionid integer, admissionid bigint, termid integer, usertype text, fromdate timestamp, todate timestamp,
    search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS TABLE ("AdmissionID" bigint, "EnrollmentNo" varchar, "StudentName" text, "RollNumber" smallint,
    "Divisionname" varchar, "TermID" integer, "Termname" varchar, "FromDate" timestamp, "ToDate" timestamp,
    "WorkingDays" integer, "PresentDays" integer, "AbsentDays" integer, "Percentage" numeric)
LANGUAGE sql STABLE AS $$
    SELECT r.admissionid, r.enrollmentno, r.studentname, r.rollnumber, r.divisionname, $5,
           (SELECT tm.termname FROM term tm WHERE tm.termid = $5),
           CASE WHEN r.fromdate = '-infinity' THEN NULL ELSE r.fromdate::timestamp END,
           CASE WHEN r.todate = 'infinity' THEN NULL ELSE r.todate::timestamp END,
           r.workingdays, r.presentdays, r.absentdays, r.percentage
    FROM sch_tta_attendance_totals($1, $2, $3, $4, 0, '', $5, $7, $8) r;
$$;

-- The attendance of a board class over a term or dates as XML, written to the offsite file.
CREATE FUNCTION usp_sch_students_attendance_xml(boardclassid integer, schoolyearid integer, admissionid bigint,
    enrollmentno text, termid integer, fromdate timestamp, todate timestamp, usertype text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT sch_xml('StudentAttendances', 'StudentAttendance', (SELECT json_agg(t) FROM (
        SELECT r.admissionid AS "AdmissionID", r.enrollmentno AS "EnrollmentNo", r.studentname AS "StudentName",
               r.divisionname AS "Divisionname", r.rollnumber AS "RollNumber", $5 AS "TermID",
               r.workingdays AS "WorkingDays", r.presentdays AS "PresentDays", r.absentdays AS "AbsentDays",
               r.percentage AS "Percentage"
        FROM sch_tta_attendance_totals($1, 0, 0, $3, $2, $4, $5, $6, $7) r) t));
$$;

-- The month and custom attendance reports (DefaultRpt: StudentMonthAttendance, StudentNotAttendedSummary,
-- Student_Attendace_Customrpt). The students of the filters (school year, board classes as
-- "board-class,class#", divisions and admission statuses as key lists, names, dates, ...) with, for each day
-- between the dates (or of the term), whether they were present, absent or on holiday (tblAttendance); a
-- custom report (ReportType 'CustomReport') gives one row per student with the totals (CustomDB).
-- Division 0 stands for the students not placed in a division (alone: every student). NotAttended keeps the
-- students absent on at least that many days; Month (a list of months) keeps those days.
CREATE FUNCTION usp_sch_studentattendance_customrpt_select(studentid bigint, schoolyearid integer,
    admissionid bigint, fromdate timestamp, todate timestamp, firstname text, lastname text, fathername text,
    mothername text, guardiansfullname text, birthdate timestamp, religionid integer, caste text, subcaste text,
    studenttypeid integer, house text, schoolyearboardid integer, boardclass text, boardclassdivisionid integer,
    gender text, showall_gender boolean, enrollmentno text, oldenrollmentno text, fromadmissiondate timestamp,
    toadmissiondate timestamp, fromjoiningdate timestamp, tojoiningdate timestamp, admissionstatus text,
    division text, notattended integer, showactive boolean, showall_active boolean, showcanceled boolean,
    showall_canceled boolean, month text, termid integer, userid bigint, area text, reporttype text,
    columnname text, orderbycolumnname text, sortbycolumnname text, groupbycolumnname text,
    notattendedselected text, usertype text, search1 text, search2 text, search3 text, search4 text,
    search5 text, attendancetypeid tinyint, attendanceentityrecordid integer, cardtypeid tinyint, cardtag text)
RETURNS TABLE ("AttendanceDate" timestamp, "Day" text, "Present" text, "Absent" text, "Holiday" text,
    "WeekDayName" text, "DayStatus" text, "Status" smallint, "Month" integer, "MonthName" text, "Year" text,
    "StudentID" bigint, "AdmissionID" bigint, "Name" text, "Firstname" varchar, "Lastname" varchar,
    "Fathername" varchar, "Mothername" varchar, "Gender" varchar, "Birthdate" timestamp, "EnrollmentNo" varchar,
    "OldEnrollmentNo" varchar, "Admissiondate" timestamp, "JoinDate" timestamp, "SchoolyearboardID" integer,
    "BoardclassID" integer, "BoardclassdivisionID" integer, "DivisionID" integer, "Boardname" varchar,
    "Classname" varchar, "Divisionname" varchar, "StudentType" varchar, "NotAttended" integer,
    "TotalPresent" integer, "TotalAbsent" integer, "TotalStudent" integer)
LANGUAGE sql STABLE AS $$
    WITH sp AS (SELECT * FROM sch_tta_span($36, $4, $5)),
    students AS (
        SELECT s.studentid, a.admissionid, trim(s.firstname || ' ' || coalesce(s.lastname, '')) AS name,
               s.firstname, s.lastname, s.fathername, s.mothername, s.gender, s.birthdate, a.enrollmentno,
               s.oldenrollmentno, a.admissiondate, a.joiningdate, bc.schoolyearboardid, a.boardclassid,
               dv.boardclassdivisionid, dv.divisionid, b.boardname, c.classname, dv.divisionname, ty.name AS studenttype
        FROM admission a
        JOIN student s ON s.studentid = a.studentid
        JOIN boardclass bc ON bc.boardclassid = a.boardclassid
        JOIN class c ON c.classid = bc.classid
        JOIN schoolyearboard yb ON yb.schoolyearboardid = bc.schoolyearboardid
        JOIN board b ON b.boardid = yb.boardid
        LEFT JOIN studenttype ty ON ty.studenttypeid = a.studenttypeid
        LEFT JOIN LATERAL (SELECT ad.boardclassdivisionid, bcd.divisionid, d.divisionname
                           FROM admissiondivision ad
                           JOIN boardclassdivision bcd ON bcd.boardclassdivisionid = ad.boardclassdivisionid
                           JOIN division d ON d.divisionid = bcd.divisionid
                           WHERE ad.admissionid = a.admissionid AND ad.isactive
                           ORDER BY ad.admissiondivisionid DESC LIMIT 1) dv ON true
        WHERE ($1 = 0 OR s.studentid = $1)
          AND ($2 = 0 OR a.schoolyearid = $2)
          AND ($3 = 0 OR a.admissionid = $3)
          AND (coalesce($6, '') = '' OR s.firstname ILIKE '%' || $6 || '%')
          AND (coalesce($7, '') = '' OR s.lastname ILIKE '%' || $7 || '%')
          AND (coalesce($8, '') = '' OR s.fathername ILIKE '%' || $8 || '%')
          AND (coalesce($9, '') = '' OR s.mothername ILIKE '%' || $9 || '%')
          AND (coalesce($10, '') = '' OR s.guardiansfullname ILIKE '%' || $10 || '%')
          AND (sch_tta_date($11) IS NULL OR s.birthdate::date = sch_tta_date($11))
          AND ($12 = 0 OR s.religionid = $12)
          AND (coalesce($13, '') = '' OR s.caste ILIKE '%' || $13 || '%')
          AND (coalesce($14, '') = '' OR s.subcaste ILIKE '%' || $14 || '%')
          AND ($15 = 0 OR a.studenttypeid = $15)
          AND (coalesce($16, '') = '' OR EXISTS (SELECT 1 FROM admissionhouse ah JOIN house h ON h.houseid = ah.houseid
                                                 WHERE ah.admissionid = a.admissionid AND ah.isactive
                                                   AND h.housename ILIKE '%' || $16 || '%'))
          AND ($17 = 0 OR bc.schoolyearboardid = $17)
          AND (coalesce($18, '') = '' OR a.boardclassid IN (SELECT sch_tta_boardclasses($2, $18)))
          AND ($19 = 0 OR dv.boardclassdivisionid = $19)
          AND ($21 OR s.gender = $20)
          AND (coalesce($22, '') = '' OR a.enrollmentno ILIKE '%' || $22 || '%')
          AND (coalesce($23, '') = '' OR s.oldenrollmentno ILIKE '%' || $23 || '%')
          AND (sch_tta_date($24) IS NULL OR a.admissiondate >= sch_tta_date($24))
          AND (sch_tta_date($25) IS NULL OR a.admissiondate::date <= sch_tta_date($25))
          AND (sch_tta_date($26) IS NULL OR a.joiningdate >= sch_tta_date($26))
          AND (sch_tta_date($27) IS NULL OR a.joiningdate::date <= sch_tta_date($27))
          AND (sch_tta_ids($28) = '{}' OR a.admissionstatusid = ANY (sch_tta_ids($28)))
          AND (sch_tta_ids($29) IN ('{}', '{0}') OR coalesce(dv.divisionid, 0) = ANY (sch_tta_ids($29)))
          AND ($32 OR a.isactive = $31)
          AND ($34 OR a.iscanceled = $33)
          AND (coalesce($38, '') = '' OR EXISTS (SELECT 1 FROM studentaddress sa WHERE sa.studentid = s.studentid
                                                 AND sa.area ILIKE '%' || $38 || '%'))),
    days AS (
        SELECT st.*, g::date AS day, x.status,
               EXISTS (SELECT 1 FROM holiday h WHERE h.boardclassid = st.boardclassid
                       AND g::date BETWEEN h.fromdate::date AND h.todate::date) AS holiday
        FROM students st
        CROSS JOIN sp
        CROSS JOIN LATERAL generate_series(greatest(sp.f, coalesce(st.joiningdate::date, sp.f)),
                                           least(sp.t, current_date + 366), interval '1 day') g
        LEFT JOIN LATERAL (SELECT bool_or(y.status) AS status FROM studentattendance y
                           WHERE y.admissionid = st.admissionid AND y.attendancedate = g::date
                             AND ($51 = 0 OR y.attendancetypeid = $51)
                             AND ($52 = 0 OR y.attendanceentityrecordid = $52)
                             AND ($53 = 0 OR y.cardtypeid = $53)
                             AND (coalesce($54, '') = '' OR y.cardtag = $54)) x ON true
        WHERE sp.f > '-infinity' AND sp.t < 'infinity'
          AND (sch_tta_ids($35) = '{}' OR extract(month FROM g)::bigint = ANY (sch_tta_ids($35)))),
    totals AS (
        SELECT d.admissionid, count(*) FILTER (WHERE d.status) AS present,
               count(*) FILTER (WHERE NOT d.status) AS absent
        FROM days d GROUP BY d.admissionid),
    kept AS (
        SELECT st.*, coalesce(tt.present, 0)::integer AS present, coalesce(tt.absent, 0)::integer AS absent
        FROM students st LEFT JOIN totals tt ON tt.admissionid = st.admissionid
        WHERE coalesce(tt.absent, 0) >= $30)
    SELECT d.day::timestamp, extract(day FROM d.day)::text,
           CASE WHEN d.status THEN 'P' END, CASE WHEN NOT d.status THEN 'A' END, CASE WHEN d.holiday THEN 'H' END,
           to_char(d.day, 'FMDay'),
           CASE WHEN d.status THEN 'P' WHEN NOT d.status THEN 'A' WHEN d.holiday THEN 'H' ELSE '' END,
           CASE WHEN d.status THEN 1 WHEN NOT d.status THEN 0 END::smallint,
           extract(month FROM d.day)::integer, to_char(d.day, 'FMMonth'), extract(year FROM d.day)::text,
           k.studentid, k.admissionid, k.name, k.firstname, k.lastname, k.fathername, k.mothername, k.gender,
           k.birthdate, k.enrollmentno, k.oldenrollmentno, k.admissiondate, k.joiningdate, k.schoolyearboardid,
           k.boardclassid, k.boardclassdivisionid, k.divisionid, k.boardname, k.classname, k.divisionname,
           k.studenttype, k.absent, k.present, k.absent, (SELECT count(*) FROM kept)::integer
    FROM kept k
    LEFT JOIN days d ON d.admissionid = k.admissionid AND coalesce($39, '') <> 'CustomReport'
    ORDER BY k.boardname, k.classname, k.divisionname, k.enrollmentno, d.day;
$$;

-- In and out times ----------------------------------------------------------------------------------------

-- Saves a student's in/out times of a day: AttendanceId above 0 changes that record, else one is entered.
-- Returns 1 for the record saved (the data layer reads the value as a short number, which a key of these
-- many punches would outgrow); no row when the record to change is not there.
CREATE FUNCTION usp_sch_studentattendancetime_modify(attendanceid bigint, admissionid bigint,
    attendancetypeid tinyint, attendanceentityrecordid integer, cardtypeid tinyint, cardtag text,
    attendancedate timestamp, intime timestamp, outtime timestamp, shiftid integer, headid integer,
    intimeheadid integer, outtimeheadid integer, description text, isfreeze boolean, devicetype text,
    tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text, isactive boolean,
    sequenceno integer, createdby integer)
RETURNS SETOF smallint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    id bigint;
BEGIN
    IF attendanceid > 0 THEN
        UPDATE studentattendancetime AS x SET admissionid = admissionid, attendancetypeid = attendancetypeid,
            attendanceentityrecordid = attendanceentityrecordid, cardtypeid = cardtypeid, cardtag = cardtag,
            attendancedate = attendancedate::date, intime = intime, outtime = outtime, shiftid = shiftid,
            headid = headid, intimeheadid = intimeheadid, outtimeheadid = outtimeheadid, description = description,
            isfreeze = isfreeze, devicetype = devicetype, tagfield1 = tagfield1, tagfield2 = tagfield2,
            tagfield3 = tagfield3, tagfield4 = tagfield4, tagfield5 = tagfield5, isactive = isactive,
            sequenceno = sequenceno, modifydate = now()
        WHERE x.attendanceid = attendanceid
        RETURNING x.attendanceid INTO id;
        IF id IS NOT NULL THEN
            RETURN NEXT 1;
        END IF;
        RETURN;
    END IF;
    INSERT INTO studentattendancetime AS x (admissionid, attendancetypeid, attendanceentityrecordid, cardtypeid,
        cardtag, attendancedate, intime, outtime, shiftid, headid, intimeheadid, outtimeheadid, description, isfreeze,
        devicetype, tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, isactive, sequenceno, createdby)
    VALUES (admissionid, attendancetypeid, attendanceentityrecordid, cardtypeid, cardtag, attendancedate::date,
        intime, outtime, shiftid, headid, intimeheadid, outtimeheadid, description, isfreeze, devicetype, tagfield1,
        tagfield2, tagfield3, tagfield4, tagfield5, isactive, sequenceno, createdby)
    RETURNING x.attendanceid INTO id;
    RETURN NEXT 1;
END $$;

-- The in/out times of a date (1900-01-01: every date): for a board class division (or division) each of its
-- students with that day's times (none when not punched); else the time records of the filters.
-- AttendanceTypeIDs and AttendanceEntityRecordIDs are key lists.
CREATE FUNCTION usp_sch_studentattendancetime_select(querytype text, admissionid bigint, schoolyearid integer,
    boardclassdivisionid integer, divisionid integer, attendancedate timestamp, usertype text,
    attendancetypeids text, attendanceentityrecordids text, cardtypeid tinyint, cardtag text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE sql STABLE AS $$
    WITH people AS (
        SELECT s.admissionid, s.enrollmentno, s.rollnumber, s.studentname, s.divisionname
        FROM sch_tta_division_students($4, $5, coalesce(sch_tta_date($6), current_date),
                                       coalesce(sch_tta_date($6), current_date)) s
        WHERE $4 <> 0 OR $5 <> 0
        UNION ALL
        SELECT a.admissionid, a.enrollmentno, NULL, trim(st.firstname || ' ' || coalesce(st.lastname, '')), NULL
        FROM admission a JOIN student st ON st.studentid = a.studentid
        WHERE $4 = 0 AND $5 = 0 AND EXISTS (SELECT 1 FROM studentattendancetime x WHERE x.admissionid = a.admissionid))
    SELECT sch_xml('Students', 'Student', (SELECT json_agg(t) FROM (
        SELECT p.admissionid AS "AdmissionID", p.enrollmentno AS "EnrollmentNo", p.rollnumber AS "RollNumber",
               p.studentname AS "StudentName", p.divisionname AS "Divisionname", x.attendanceid AS "AttendanceId",
               x.attendancetypeid AS "AttendanceTypeID", at.attendancetype AS "AttendanceType",
               x.attendanceentityrecordid AS "AttendanceEntityRecordID", x.cardtypeid AS "CardTypeID",
               x.cardtag AS "CardTag", x.attendancedate AS "AttendanceDate", x.intime AS "InTime",
               x.outtime AS "OutTime", x.shiftid AS "ShiftID", x.headid AS "HeadID", h.attendancehead AS "AttendanceHead",
               x.intimeheadid AS "InTimeHeadID", x.outtimeheadid AS "OutTimeHeadID", x.description AS "Description",
               x.isfreeze AS "IsFreeze", x.devicetype AS "DeviceType", x.tagfield1 AS "Tagfield1",
               x.tagfield2 AS "Tagfield2", x.tagfield3 AS "Tagfield3", x.tagfield4 AS "Tagfield4",
               x.tagfield5 AS "Tagfield5", x.isactive AS "IsActive", x.sequenceno AS "SequenceNo"
        FROM people p
        JOIN admission a ON a.admissionid = p.admissionid
        LEFT JOIN studentattendancetime x ON x.admissionid = p.admissionid
              AND (sch_tta_date($6) IS NULL OR x.attendancedate::date = sch_tta_date($6))
              AND (sch_tta_ids($8) = '{}' OR x.attendancetypeid = ANY (sch_tta_ids($8)))
              AND (sch_tta_ids($9) = '{}' OR x.attendanceentityrecordid = ANY (sch_tta_ids($9)))
              AND ($10 = 0 OR x.cardtypeid = $10)
              AND (coalesce($11, '') = '' OR x.cardtag = $11)
        LEFT JOIN attendancetype at ON at.attendancetypeid = x.attendancetypeid
        LEFT JOIN attendancehead h ON h.attendanceheadid = x.headid
        WHERE ($2 = 0 OR p.admissionid = $2)
          AND ($3 = 0 OR a.schoolyearid = $3)
          AND ($4 <> 0 OR $5 <> 0 OR x.attendanceid IS NOT NULL)
        ORDER BY p.rollnumber, p.studentname, x.attendancedate, x.sequenceno, x.intime) t));
$$;

-- Days off -------------------------------------------------------------------------------------------------

-- Saves the days off of a month for board classes or a role: SchoolOffdaysID above 0 changes that row (its
-- key comes back), else a row is entered (the new key comes back).
CREATE FUNCTION usp_sch_schooloffdays_insert(schooloffdaysid bigint, boardclass text, roleid integer, role text,
    year integer, month integer, offdays text, createdby integer, tagfield1 text, tagfield2 text)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    id bigint;
BEGIN
    IF schooloffdaysid > 0 THEN
        UPDATE schooloffdays AS o SET boardclass = boardclass, roleid = roleid, role = role, year = year,
            month = month, offdays = offdays, tagfield1 = tagfield1, tagfield2 = tagfield2, modifydate = now()
        WHERE o.schooloffdaysid = schooloffdaysid RETURNING o.schooloffdaysid INTO id;
        RETURN id;
    END IF;
    INSERT INTO schooloffdays AS o (boardclass, roleid, role, year, month, offdays, tagfield1, tagfield2, createdby)
    VALUES (boardclass, roleid, role, year, month, offdays, tagfield1, tagfield2, createdby)
    RETURNING o.schooloffdaysid INTO id;
    RETURN id;
END $$;

CREATE FUNCTION usp_sch_schooloffdays_select(schooloffdaysid integer, boardclass text, roleid integer, role text,
    year integer, month integer, offdays text, search1 text, search2 text, search3 text, search4 text,
    search5 text)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT sch_xml('AttendanceInfo', 'SchoolOffdays', (SELECT json_agg(t) FROM (
        SELECT o.schooloffdaysid AS "SchoolOffdaysID", o.boardclass AS "Boardclass", o.roleid AS "RoleID",
               o.role AS "Role", o.year AS "Year", o.month AS "Month", o.offdays AS "Offdays",
               o.tagfield1 AS "Tagfield1", o.tagfield2 AS "Tagfield2", o.createdby AS "CreatedBy",
               o.createdate AS "CreateDate"
        FROM schooloffdays o
        WHERE ($1 = 0 OR o.schooloffdaysid = $1)
          AND (coalesce($2, '') = '' OR o.boardclass ILIKE '%' || $2 || '%')
          AND ($3 = 0 OR o.roleid = $3)
          AND (coalesce($4, '') = '' OR o.role ILIKE '%' || $4 || '%')
          AND ($5 = 0 OR o.year = $5)
          AND ($6 = 0 OR o.month = $6)
          AND (coalesce($7, '') = '' OR o.offdays ILIKE '%' || $7 || '%')
        ORDER BY o.year, o.month, o.schooloffdaysid) t));
$$;
