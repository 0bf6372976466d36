-- Timetables (TimeTableService): timetables and their drafts, the periods of each date with their activity,
-- teacher and venue, the periods generation could not fill, generating and trying out a timetable, the
-- blank periods, the venues in use, and the timetable report of DefaultRpt (TT_Time_Date). Same conventions
-- as 091: XML text for selects, the new key for inserts, 1 for an update.

-- Timetables and drafts -----------------------------------------------------------------------------------
-- StartDate/EndDate list the timetables in force on some day between them.

CREATE FUNCTION usp_sch_tt_timetable_select(timetableid integer, timetable text, startdate timestamp,
    enddate timestamp, isactive boolean, showallactive boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('TT_TimeTableIns', 'TT_TimeTableInfo', (SELECT json_agg(t) FROM (
        SELECT m.timetableid AS "TimeTableID", m.timetable AS "TimeTable", m.fromdate AS "FromDate",
               m.todate AS "ToDate", m.isactive AS "IsActive"
        FROM tt_timetable m
        WHERE (timetableid = 0 OR m.timetableid = timetableid)
          AND (coalesce(timetable, '') = '' OR m.timetable ILIKE '%' || timetable || '%')
          AND (coalesce(startdate, '1900-01-01') = '1900-01-01' OR m.todate >= startdate::date)
          AND (coalesce(enddate, '1900-01-01') = '1900-01-01' OR m.fromdate <= enddate)
          AND (showallactive OR m.isactive = isactive)
        ORDER BY m.fromdate, m.timetable) t));
END $$;

CREATE FUNCTION usp_sch_tt_timetable_insert(timetable text, fromdate timestamp, todate timestamp, isactive boolean)
RETURNS integer LANGUAGE sql AS $$
    INSERT INTO tt_timetable (timetable, fromdate, todate, isactive) VALUES ($1, $2::date, $3::date, $4)
    RETURNING timetableid;
$$;

CREATE FUNCTION usp_sch_tt_timetable_update(timetableid integer, timetable text, fromdate timestamp,
    todate timestamp, isactive boolean)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE tt_timetable m SET timetable = $2, fromdate = $3::date, todate = $4::date, isactive = $5
    WHERE m.timetableid = $1 RETURNING 1;
$$;

-- Drafts (their list: usp_sch_tt_timetable_tmp_select, in 095).
CREATE FUNCTION usp_sch_tt_timetable_tmp_insert(timetable text, fromdate timestamp, todate timestamp,
    isactive boolean)
RETURNS integer LANGUAGE sql AS $$
    INSERT INTO tt_timetable_tmp (timetable, fromdate, todate, isactive) VALUES ($1, $2::date, $3::date, $4)
    RETURNING timetableidtmp;
$$;

CREATE FUNCTION usp_sch_tt_timetable_tmp_update(timetableidtmp integer, timetable text, fromdate timestamp,
    todate timestamp, isactive boolean)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE tt_timetable_tmp m SET timetable = $2, fromdate = $3::date, todate = $4::date, isactive = $5
    WHERE m.timetableidtmp = $1 RETURNING 1;
$$;

-- Timetable details ---------------------------------------------------------------------------------------
-- The periods of a timetable, each with its date, class, division, slot, activity, teacher and venue. A
-- period generation could not fill comes with its TimeTableDetail_NAID (and TimeTableDetailID 0), so that
-- the screen sends it back to the NA update once filled.

CREATE FUNCTION sch_tta_tt_detail_rows(p_timetabledetailid bigint, p_timetableid integer, p_activityid bigint,
    p_staffadmissionid bigint, p_venueid integer, p_periodid integer, p_boardclassid integer, p_divisionid integer,
    p_fromdate timestamp, p_todate timestamp, p_isactive boolean, p_showallactive boolean)
RETURNS TABLE (timetabledetailid bigint, timetabledetail_naid bigint, timetableid integer, timetable varchar,
    date timestamp, dayid smallint, periodid integer, slotid integer, slotname varchar, starttime timestamp,
    endtime timestamp, slotsequence integer, boardclassid integer, classname varchar, divisionid integer,
    divisionname varchar, activityid integer, activityname varchar, activitytype varchar, subjectname varchar,
    staffadmissionid bigint, staffname text, venueid integer, venuename varchar, isactive boolean,
    isconflict boolean)
LANGUAGE sql STABLE AS $$
    SELECT r.timetabledetailid, r.naid, r.timetableid, tt.timetable, r.date, p.dayid, r.periodid, p.slotid,
           s.slotname, s.starttime, s.endtime, s.sequence, p.boardclassid, c.classname, p.divisionid,
           d.divisionname, r.activityid, a.activityname, y.activitytype, su.subjectname, r.staffadmissionid,
           sch_tta_admission_name(r.staffadmissionid), r.venueid, v.venuename, r.isactive, r.isconflict
    FROM (SELECT x.timetabledetailid, 0::bigint AS naid, x.timetableid, x.activityid, x.staffadmissionid, x.venueid,
                 x.periodid, x.date, x.isactive, x.isconflict
          FROM tt_timetabledetail x
          UNION ALL
          SELECT 0, n.timetabledetail_naid, n.timetableid, n.activityid, n.staffadmissionid, n.venueid, n.periodid,
                 n.date, n.isactive, false
          FROM tt_timetabledetail_na n WHERE p_timetabledetailid = 0) r
    JOIN tt_timetable tt ON tt.timetableid = r.timetableid
    JOIN tt_period p ON p.periodid = r.periodid
    JOIN tt_slot s ON s.slotid = p.slotid
    JOIN boardclass bc ON bc.boardclassid = p.boardclassid
    JOIN class c ON c.classid = bc.classid
    JOIN division d ON d.divisionid = p.divisionid
    LEFT JOIN tt_activity a ON a.activityid = r.activityid
    LEFT JOIN tt_activitytype y ON y.activitytypeid = a.activitytypeid
    LEFT JOIN divisionsubject ds ON ds.divisionsubjectid = a.divisionsubjectid
    LEFT JOIN subject su ON su.subjectid = ds.subjectid
    LEFT JOIN tt_venue v ON v.venueid = r.venueid
    WHERE (p_timetabledetailid = 0 OR r.timetabledetailid = p_timetabledetailid)
      AND (p_timetableid = 0 OR r.timetableid = p_timetableid)
      AND (p_activityid = 0 OR r.activityid = p_activityid)
      AND (p_staffadmissionid = 0 OR r.staffadmissionid = p_staffadmissionid)
      AND (p_venueid = 0 OR r.venueid = p_venueid)
      AND (p_periodid = 0 OR r.periodid = p_periodid)
      AND (p_boardclassid = 0 OR p.boardclassid = p_boardclassid)
      AND (p_divisionid = 0 OR p.divisionid = p_divisionid)
      AND (coalesce(p_fromdate, '1900-01-01') = '1900-01-01' OR r.date >= p_fromdate::date)
      AND (coalesce(p_todate, '1900-01-01') = '1900-01-01' OR r.date <= p_todate::date)
      AND (p_showallactive OR r.isactive = p_isactive)
    ORDER BY r.date, c.classname, d.divisionname, s.sequence, s.starttime::time;
$$;

CREATE FUNCTION usp_sch_tt_timetabledetail_select(timetabledetailid bigint, timetableid integer, activityid bigint,
    staffadmissionid bigint, venueid integer, periodid integer, boardclassid integer, divisionid integer,
    fromdate timestamp, todate timestamp, isactive boolean, showallactive boolean)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT sch_xml('TT_TimeTableDetailIns', 'TT_TimeTableDetailInfo', (SELECT json_agg(t) FROM (
        SELECT r.timetabledetailid AS "TimeTableDetailID", r.timetabledetail_naid AS "TimeTableDetail_NAID",
               r.timetableid AS "TimeTableID", r.timetable AS "TimeTable", r.date AS "Date", r.dayid AS "DayID",
               r.periodid AS "PeriodID", r.slotid AS "SlotID", r.slotname AS "SlotName", r.starttime AS "StartTime",
               r.endtime AS "EndTime", r.boardclassid AS "BoardclassID", r.classname AS "Classname",
               r.divisionid AS "DivisionID", r.divisionname AS "Divisionname", r.activityid AS "ActivityID",
               r.activityname AS "ActivityName", r.subjectname AS "Subjectname",
               r.staffadmissionid AS "StaffAdmissionID", r.staffname AS "StaffName", r.venueid AS "VenueID",
               r.venuename AS "VenueName", r.isactive AS "IsActive", r.isconflict AS "IsConflict"
        FROM sch_tta_tt_detail_rows($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12) r) t));
$$;

CREATE FUNCTION usp_sch_tt_timetabledetailsp_insert(timetableid integer, activityid integer,
    staffadmissionid integer, venueid integer, periodid integer, date timestamp, isactive boolean,
    isconflict boolean)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO tt_timetabledetail (timetableid, activityid, staffadmissionid, venueid, periodid, date, isactive,
        isconflict)
    VALUES ($1, nullif($2, 0), nullif($3, 0), nullif($4, 0), $5, $6::date, $7, $8)
    RETURNING timetabledetailid;
$$;

CREATE FUNCTION usp_sch_tt_timetabledetail_update(timetabledetailid bigint, timetableid integer, activityid integer,
    staffadmissionid bigint, venueid integer, periodid integer, date timestamp, isactive boolean, isconflict boolean)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE tt_timetabledetail x SET timetableid = $2, activityid = nullif($3, 0), staffadmissionid = nullif($4, 0),
        venueid = nullif($5, 0), periodid = $6, date = $7::date, isactive = $8, isconflict = $9
    WHERE x.timetabledetailid = $1 RETURNING 1;
$$;

-- Fills (or changes) a period that generation left unfilled.
CREATE FUNCTION usp_sch_tt_timetabledetail_naupdate(timetabledetail_naid bigint, timetableid integer,
    activityid integer, staffadmissionid bigint, venueid integer, periodid integer, date timestamp, isactive boolean)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE tt_timetabledetail_na n SET timetableid = $2, activityid = nullif($3, 0), staffadmissionid = nullif($4, 0),
        venueid = nullif($5, 0), periodid = $6, date = $7::date, isactive = $8
    WHERE n.timetabledetail_naid = $1 RETURNING 1;
$$;

-- Draft details: read and written as details (their keys go out as TimeTableDetailID and TimeTableID).
CREATE FUNCTION usp_sch_tt_timetabledetail_tmp_select(timetabledetailidtmp bigint, activityid bigint,
    staffadmissionid bigint, venueid integer, periodid integer, boardclassid integer, divisionid integer,
    fromdate timestamp, todate timestamp, isactive boolean, showallactive boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('TT_TimeTableDetailIns', 'TT_TimeTableDetailInfo', (SELECT json_agg(t) FROM (
        SELECT x.timetabledetailidtmp AS "TimeTableDetailID", x.timetableidtmp AS "TimeTableID",
               x.date AS "Date", p.dayid AS "DayID", x.periodid AS "PeriodID", p.slotid AS "SlotID",
               s.slotname AS "SlotName", p.boardclassid AS "BoardclassID", c.classname AS "Classname",
               p.divisionid AS "DivisionID", d.divisionname AS "Divisionname", x.activityid AS "ActivityID",
               a.activityname AS "ActivityName", x.staffadmissionid AS "StaffAdmissionID",
               sch_tta_admission_name(x.staffadmissionid) AS "StaffName", x.venueid AS "VenueID",
               v.venuename AS "VenueName", x.isactive AS "IsActive"
        FROM tt_timetabledetail_tmp x
        JOIN tt_period p ON p.periodid = x.periodid
        JOIN tt_slot s ON s.slotid = p.slotid
        JOIN boardclass bc ON bc.boardclassid = p.boardclassid
        JOIN class c ON c.classid = bc.classid
        JOIN division d ON d.divisionid = p.divisionid
        LEFT JOIN tt_activity a ON a.activityid = x.activityid
        LEFT JOIN tt_venue v ON v.venueid = x.venueid
        WHERE (timetabledetailidtmp = 0 OR x.timetabledetailidtmp = timetabledetailidtmp)
          AND (activityid = 0 OR x.activityid = activityid)
          AND (staffadmissionid = 0 OR x.staffadmissionid = staffadmissionid)
          AND (venueid = 0 OR x.venueid = venueid)
          AND (periodid = 0 OR x.periodid = periodid)
          AND (boardclassid = 0 OR p.boardclassid = boardclassid)
          AND (divisionid = 0 OR p.divisionid = divisionid)
          AND (coalesce(fromdate, '1900-01-01') = '1900-01-01' OR x.date >= fromdate::date)
          AND (coalesce(todate, '1900-01-01') = '1900-01-01' OR x.date <= todate::date)
          AND (showallactive OR x.isactive = isactive)
        ORDER BY x.date, c.classname, d.divisionname, s.sequence) t));
END $$;

CREATE FUNCTION usp_sch_tt_timetabledetail_tmp_insert(timetableidtmp integer, activityid integer,
    staffadmissionid integer, venueid integer, periodid integer, date timestamp, isactive boolean)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO tt_timetabledetail_tmp (timetableidtmp, activityid, staffadmissionid, venueid, periodid, date, isactive)
    VALUES (nullif($1, 0), nullif($2, 0), nullif($3, 0), nullif($4, 0), $5, $6::date, $7)
    RETURNING timetabledetailidtmp;
$$;

CREATE FUNCTION usp_sch_tt_timetabledetail_tmp_update(timetabledetailidtmp bigint, timetableidtmp integer,
    activityid integer, staffadmissionid bigint, venueid integer, periodid integer, date timestamp, isactive boolean)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE tt_timetabledetail_tmp x SET timetableidtmp = nullif($2, 0), activityid = nullif($3, 0),
        staffadmissionid = nullif($4, 0), venueid = nullif($5, 0), periodid = $6, date = $7::date, isactive = $8
    WHERE x.timetabledetailidtmp = $1 RETURNING 1;
$$;

-- The timetable report of DefaultRpt (TT_Time_Date): the periods of the timetable as rows, in the order the
-- report type asks for ('Staff': by teacher, 'Venue': by venue, else by class and division).
CREATE FUNCTION usp_sch_tt_timetabledetail_rpt_select(timetabledetailid bigint, timetableid integer,
    activityid bigint, staffadmissionid bigint, venueid integer, periodid integer, boardclassid integer,
    divisionid integer, fromdate timestamp, todate timestamp, isactive boolean, showallactive boolean,
    reporttype text, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS TABLE ("TimeTableDetailID" bigint, "TimeTableDetail_NAID" bigint, "TimeTableID" integer,
    "TimeTable" varchar, "Date" timestamp, "DayID" smallint, "DayName" text, "PeriodID" integer, "SlotID" integer,
    "SlotName" varchar, "StartTime" timestamp, "EndTime" timestamp, "Sequence" integer, "BoardclassID" integer,
    "Classname" varchar, "DivisionID" integer, "Divisionname" varchar, "ActivityID" integer,
    "ActivityName" varchar, "ActivityType" varchar, "Subjectname" varchar, "StaffAdmissionID" bigint,
    "StaffName" text, "VenueID" integer, "VenueName" varchar, "IsConflict" boolean)
LANGUAGE sql STABLE AS $$
    SELECT r.timetabledetailid, r.timetabledetail_naid, r.timetableid, r.timetable, r.date, r.dayid,
           to_char(r.date, 'FMDay'), r.periodid, r.slotid, r.slotname, r.starttime, r.endtime, r.slotsequence,
           r.boardclassid, r.classname, r.divisionid, r.divisionname, r.activityid, r.activityname, r.activitytype,
           r.subjectname, r.staffadmissionid, r.staffname, r.venueid, r.venuename, r.isconflict
    FROM sch_tta_tt_detail_rows($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12) r
    ORDER BY CASE coalesce($13, '') WHEN 'Staff' THEN coalesce(r.staffname, '')
                                    WHEN 'Venue' THEN coalesce(r.venuename, '') ELSE '' END,
             r.date, r.classname, r.divisionname, r.slotsequence;
$$;

-- Generation --------------------------------------------------------------------------------------------
-- A plan for the periods of the divisions of a board class (or of one board class division) over a date
-- range. Each working day (not a holiday of the class), each active period of the weekday gets the
-- division's activity that is running that day, fits the slot's type, has periods left (RequiredSlots in
-- all, FrequencyCount a day, week or month, MaxSlotPerDay a day) and has been given the fewest periods so
-- far; an activity set in the weekday's slot as preferred comes first, and a continuous activity keeps the
-- next slot while its run is shorter than MaxContinuosSlots. The venue is the division's venue for the date
-- and slot (or for the weekday and slot) unless it is taken that day. The teacher is left to be chosen.
-- Periods with no activity that fits come out with no activity.
CREATE FUNCTION sch_tta_tt_plan(p_fromdate date, p_todate date, p_boardclassid integer, p_boardclassdivisionid integer)
RETURNS TABLE (date date, periodid integer, boardclassdivisionid integer, activityid integer, venueid integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    d date;
    per record;
    chosen integer;
    chosen_ids integer[] := '{}';
    chosen_days date[] := '{}';
    prev_bcd integer := 0;
    prev_activity integer := 0;
    run integer := 0;
    v integer;
BEGIN
    FOR d IN SELECT g::date FROM generate_series(p_fromdate, p_todate, interval '1 day') g LOOP
        CONTINUE WHEN EXISTS (SELECT 1 FROM holiday h WHERE h.boardclassid = p_boardclassid
                              AND d BETWEEN h.fromdate::date AND h.todate::date);
        prev_bcd := 0;
        FOR per IN
            SELECT bcd.boardclassdivisionid AS bcdid, p.periodid AS pid, p.boardclassid AS bcid, p.divisionid AS divid,
                   p.slotid AS sid, s.slottypeid AS stid, p.dayid AS did
            FROM boardclassdivision bcd
            JOIN tt_period p ON p.boardclassid = bcd.boardclassid AND p.divisionid = bcd.divisionid AND p.isactive
                            AND p.dayid = extract(dow FROM d)::integer + 1
            JOIN tt_slot s ON s.slotid = p.slotid AND s.isactive
            WHERE bcd.boardclassid = p_boardclassid
              AND (p_boardclassdivisionid = 0 OR bcd.boardclassdivisionid = p_boardclassdivisionid)
            ORDER BY bcd.boardclassdivisionid, s.sequence, s.starttime::time
        LOOP
            IF per.bcdid <> prev_bcd THEN
                prev_bcd := per.bcdid; prev_activity := 0; run := 0;
            END IF;
            SELECT a.activityid INTO chosen
            FROM tt_activity a
            JOIN divisionsubject ds ON ds.divisionsubjectid = a.divisionsubjectid
            LEFT JOIN tt_frequencytype f ON f.frequencytypeid = a.frequencytypeid
            CROSS JOIN LATERAL (
                SELECT count(*) AS total,
                       count(*) FILTER (WHERE u.day = d) AS today,
                       count(*) FILTER (WHERE CASE f.frequencytype
                                                  WHEN 'Daily' THEN u.day = d
                                                  WHEN 'Weekly' THEN date_trunc('week', u.day) = date_trunc('week', d)
                                                  WHEN 'Monthly' THEN date_trunc('month', u.day) = date_trunc('month', d)
                                                  ELSE true END) AS infrequency
                FROM unnest(chosen_ids, chosen_days) u(id, day) WHERE u.id = a.activityid) used
            WHERE ds.boardclassdivisionid = per.bcdid
              AND (a.startdate IS NULL OR a.startdate::date <= d)
              AND (a.enddate IS NULL OR a.enddate::date = '1900-01-01' OR a.enddate::date >= d)
              AND (a.slottypeid IS NULL OR a.slottypeid = per.stid)
              AND (a.requiredslots = 0 OR used.total < a.requiredslots)
              AND (a.maxslotperday = 0 OR used.today < a.maxslotperday)
              AND (a.frequencycount = 0 OR used.infrequency < a.frequencycount)
            ORDER BY (a.iscontinuous AND a.activityid = prev_activity
                      AND (a.maxcontinuosslots = 0 OR run < a.maxcontinuosslots)) DESC,
                     EXISTS (SELECT 1 FROM tt_activitypreferreddayslot ps WHERE ps.activityid = a.activityid
                             AND ps.isactive AND ps.dayid = per.did AND ps.slotid = per.sid) DESC,
                     used.total, a.sequence, a.activityid
            LIMIT 1;

            SELECT coalesce(
                (SELECT vd.venueid FROM tt_venuebgddateslot vd WHERE vd.boardclassid = per.bcid
                   AND vd.divisionid = per.divid AND vd.slotid = per.sid AND vd.date::date = d AND vd.isactive),
                (SELECT vb.venueid FROM tt_venuebgd vb WHERE vb.boardclassid = per.bcid AND vb.divisionid = per.divid
                   AND vb.dayid = per.did AND vb.slotid = per.sid AND vb.isactive)) INTO v;
            IF v IS NOT NULL AND EXISTS (SELECT 1 FROM tt_venuedateslot t WHERE t.venueid = v AND t.slotid = per.sid
                                         AND t.date::date = d AND t.isactive) THEN
                v := NULL;
            END IF;

            IF chosen IS NOT NULL THEN
                chosen_ids := chosen_ids || chosen;
                chosen_days := chosen_days || d;
                run := CASE WHEN chosen = prev_activity THEN run + 1 ELSE 1 END;
            ELSE
                run := 0;
            END IF;
            prev_activity := coalesce(chosen, 0);

            date := d; periodid := per.pid; boardclassdivisionid := per.bcdid; activityid := chosen; venueid := v;
            RETURN NEXT;
        END LOOP;
    END LOOP;
END $$;

-- Tries a timetable out for a board class (or one of its divisions): the plan as dates, not stored.
CREATE FUNCTION usp_sch_tt_timetable_test(fromdate timestamp, todate timestamp, boardclassid integer,
    boardclassdivisionid integer)
RETURNS text LANGUAGE sql AS $$
    SELECT sch_xml('Dates', 'Date', (SELECT json_agg(t) FROM (
        SELECT pl.date::timestamp AS "Date", p.dayid AS "DayID", pl.periodid AS "PeriodID", p.slotid AS "SlotID",
               s.slotname AS "SlotName", pl.boardclassdivisionid AS "BoardclassdivisionID", p.boardclassid AS "BoardclassID",
               p.divisionid AS "DivisionID", d.divisionname AS "Divisionname", pl.activityid AS "ActivityID",
               a.activityname AS "ActivityName", pl.venueid AS "VenueID", v.venuename AS "VenueName"
        FROM sch_tta_tt_plan($1::date, $2::date, $3, $4) pl
        JOIN tt_period p ON p.periodid = pl.periodid
        JOIN tt_slot s ON s.slotid = p.slotid
        JOIN division d ON d.divisionid = p.divisionid
        LEFT JOIN tt_activity a ON a.activityid = pl.activityid
        LEFT JOIN tt_venue v ON v.venueid = pl.venueid
        ORDER BY pl.date, d.divisionname, s.sequence) t));
$$;

-- Generates the timetable TimeTable of a board class over the dates: the timetable, a detail for each
-- period planned with an activity and an NA row for each period left without one. Returns its key.
CREATE FUNCTION usp_sch_tt_timetable_generate(timetable text, fromdate timestamp, todate timestamp,
    boardclassid integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newid integer;
BEGIN
    INSERT INTO tt_timetable (timetable, fromdate, todate, isactive) VALUES ($1, $2::date, $3::date, true)
    RETURNING tt_timetable.timetableid INTO newid;
    INSERT INTO tt_timetabledetail (timetableid, activityid, venueid, periodid, date, isactive, isconflict)
    SELECT newid, pl.activityid, pl.venueid, pl.periodid, pl.date, true,
           pl.venueid IS NOT NULL AND EXISTS (SELECT 1 FROM tt_timetabledetail o JOIN tt_period op ON op.periodid = o.periodid
                                              JOIN tt_period np ON np.periodid = pl.periodid
                                              WHERE o.venueid = pl.venueid AND o.date = pl.date AND op.slotid = np.slotid)
    FROM sch_tta_tt_plan($2::date, $3::date, $4, 0) pl WHERE pl.activityid IS NOT NULL;
    INSERT INTO tt_timetabledetail_na (timetableid, periodid, venueid, date, isactive)
    SELECT newid, pl.periodid, pl.venueid, pl.date, true
    FROM sch_tta_tt_plan($2::date, $3::date, $4, 0) pl WHERE pl.activityid IS NULL;
    RETURN newid;
END $$;

-- The blank periods of a timetable: each period of the class (a division of it, SelDivisionID, or a board
-- class division) in the slot, on each working day of the range, that has no detail or filled NA row in the timetable.
CREATE FUNCTION usp_sch_tt_timetable_testblank(timetableid integer, fromdate timestamp, todate timestamp,
    boardclassid integer, seldivisionid integer, boardclassdivisionid integer, slotid integer)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT sch_xml('Dates', 'Date', (SELECT json_agg(t) FROM (
        SELECT g::timestamp AS "Date", p.dayid AS "DayID", p.periodid AS "PeriodID", p.slotid AS "SlotID",
               s.slotname AS "SlotName", p.boardclassid AS "BoardclassID", p.divisionid AS "DivisionID",
               d.divisionname AS "Divisionname", n.timetabledetail_naid AS "TimeTableDetail_NAID"
        FROM generate_series($2::date, $3::date, interval '1 day') g
        JOIN tt_period p ON p.dayid = extract(dow FROM g)::integer + 1 AND p.isactive
        JOIN tt_slot s ON s.slotid = p.slotid
        JOIN division d ON d.divisionid = p.divisionid
        LEFT JOIN boardclassdivision bcd ON bcd.boardclassid = p.boardclassid AND bcd.divisionid = p.divisionid
        LEFT JOIN tt_timetabledetail_na n ON n.timetableid = $1 AND n.periodid = p.periodid AND n.date = g::date
        WHERE ($4 = 0 OR p.boardclassid = $4)
          AND ($5 = 0 OR p.divisionid = $5)
          AND ($6 = 0 OR bcd.boardclassdivisionid = $6)
          AND ($7 = 0 OR p.slotid = $7)
          AND NOT EXISTS (SELECT 1 FROM holiday h WHERE h.boardclassid = p.boardclassid
                          AND g::date BETWEEN h.fromdate::date AND h.todate::date)
          AND NOT EXISTS (SELECT 1 FROM tt_timetabledetail x WHERE x.timetableid = $1 AND x.periodid = p.periodid
                          AND x.date = g::date AND x.activityid IS NOT NULL)
          AND n.activityid IS NULL
        ORDER BY g, d.divisionname, s.sequence) t));
$$;

-- The venues (or one) with what the timetable (or any, TimeTableID 0) holds in them in a slot (or every
-- slot) on a date, and whether they are taken that day (Booked).
CREATE FUNCTION usp_sch_tt_venuett_select(timetableid integer, venueid integer, slotid integer, date timestamp)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT sch_xml('VenueTTs', 'VenueTT', (SELECT json_agg(t) FROM (
        SELECT v.venueid AS "VenueID", v.venuename AS "VenueName", v.venuetypeid AS "VenueTypeID",
               y.venuetype AS "VenueType", s.slotid AS "SlotID", s.slotname AS "SlotName", $4::date::timestamp AS "Date",
               x.timetabledetailid AS "TimeTableDetailID", x.timetableid AS "TimeTableID",
               a.activityname AS "ActivityName", c.classname AS "Classname", d.divisionname AS "Divisionname",
               (x.timetabledetailid IS NOT NULL OR EXISTS (SELECT 1 FROM tt_venuedateslot b WHERE b.venueid = v.venueid
                   AND b.slotid = s.slotid AND b.date::date = $4::date AND b.isactive)) AS "Booked"
        FROM tt_venue v
        JOIN tt_venuetype y ON y.venuetypeid = v.venuetypeid
        JOIN tt_slot s ON ($3 = 0 OR s.slotid = $3) AND s.isactive
        LEFT JOIN (tt_timetabledetail_booked x JOIN tt_period p ON p.periodid = x.periodid)
               ON x.venueid = v.venueid AND p.slotid = s.slotid AND x.date = $4::date
              AND ($1 = 0 OR x.timetableid = $1) AND x.isactive
        LEFT JOIN tt_activity a ON a.activityid = x.activityid
        LEFT JOIN boardclass bc ON bc.boardclassid = p.boardclassid
        LEFT JOIN class c ON c.classid = bc.classid
        LEFT JOIN division d ON d.divisionid = p.divisionid
        WHERE v.isactive AND ($2 = 0 OR v.venueid = $2)
        ORDER BY v.venuename, s.sequence) t));
$$;
