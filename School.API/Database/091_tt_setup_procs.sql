-- Timetable setup (TimeTableService): slot types and slots, venue types and venues, activity types and the
-- venue types they use, the periods of each division, venue and staff dates, activities and their preferred
-- slots. Selects read by ExecuteScalar return XML text (sch_xml) under the root the web method falls back to,
-- one element per row; inserts return the new key; updates return 1 for the row they changed (no row when
-- there was none: the data layer then says NullReturned). A flag pair IsActive/ShowAllActive filters on
-- IsActive unless ShowAllActive is set. "#variable_conflict use_variable" lets arguments share names with
-- columns, which are always written with their table's alias.

-- The name of a staff member or student (an admission).
CREATE FUNCTION sch_tta_admission_name(admissionid bigint) RETURNS text LANGUAGE sql STABLE AS $$
    SELECT trim(s.firstname || ' ' || coalesce(s.lastname, ''))
    FROM admission a JOIN student s ON s.studentid = a.studentid WHERE a.admissionid = $1;
$$;

-- Slot types --------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_tt_slottype_select(slottypeid integer, duration integer, slottype text, isactive boolean,
    showallactive boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('TT_SlotTypeIns', 'TT_SlotTypeInfo', (SELECT json_agg(t) FROM (
        SELECT s.slottypeid AS "SlottypeID", s.slottype AS "Slottype", s.duration AS "Duration", s.isactive AS "IsActive"
        FROM tt_slottype s
        WHERE (slottypeid = 0 OR s.slottypeid = slottypeid)
          AND (duration = 0 OR s.duration = duration)
          AND (coalesce(slottype, '') = '' OR s.slottype ILIKE '%' || slottype || '%')
          AND (showallactive OR s.isactive = isactive)
        ORDER BY s.slottype) t));
END $$;

CREATE FUNCTION usp_sch_tt_slottype_insert(duration integer, slottype text, isactive boolean)
RETURNS integer LANGUAGE sql AS $$
    INSERT INTO tt_slottype (slottype, duration, isactive) VALUES ($2, $1, $3) RETURNING slottypeid;
$$;

CREATE FUNCTION usp_sch_tt_slottype_update(slottypeid integer, duration integer, slottype text, isactive boolean)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE tt_slottype s SET duration = $2, slottype = $3, isactive = $4 WHERE s.slottypeid = $1 RETURNING 1;
$$;

-- Slots -------------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_tt_slot_select(slotid integer, slottypeid integer, slotname text, isactive boolean,
    showallactive boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('TT_SlotIns', 'TT_SlotInfo', (SELECT json_agg(t) FROM (
        SELECT s.slotid AS "SlotID", s.slottypeid AS "SlottypeID", y.slottype AS "Slottype", s.slotname AS "SlotName",
               s.starttime AS "StartTime", s.endtime AS "EndTime", s.sequence AS "Sequence", s.isactive AS "IsActive"
        FROM tt_slot s JOIN tt_slottype y ON y.slottypeid = s.slottypeid
        WHERE (slotid = 0 OR s.slotid = slotid)
          AND (slottypeid = 0 OR s.slottypeid = slottypeid)
          AND (coalesce(slotname, '') = '' OR s.slotname ILIKE '%' || slotname || '%')
          AND (showallactive OR s.isactive = isactive)
        ORDER BY s.sequence, s.starttime::time, s.slotname) t));
END $$;

CREATE FUNCTION usp_sch_tt_slot_insert(slottypeid integer, slotname text, starttime timestamp, endtime timestamp,
    sequence integer, isactive boolean)
RETURNS integer LANGUAGE sql AS $$
    INSERT INTO tt_slot (slottypeid, slotname, starttime, endtime, sequence, isactive)
    VALUES ($1, $2, $3, $4, $5, $6) RETURNING slotid;
$$;

CREATE FUNCTION usp_sch_tt_slot_update(slotid integer, slottypeid integer, slotname text, starttime timestamp,
    endtime timestamp, sequence integer, isactive boolean)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE tt_slot s SET slottypeid = $2, slotname = $3, starttime = $4, endtime = $5, sequence = $6, isactive = $7
    WHERE s.slotid = $1 RETURNING 1;
$$;

-- Venue types and venues --------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_tt_venuetype_select(venuetypeid integer, venuetype text, isactive boolean,
    showallactive boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('TT_VenueTypeIns', 'TT_VenueTypeInfo', (SELECT json_agg(t) FROM (
        SELECT v.venuetypeid AS "VenueTypeID", v.venuetype AS "VenueType", v.isactive AS "IsActive"
        FROM tt_venuetype v
        WHERE (venuetypeid = 0 OR v.venuetypeid = venuetypeid)
          AND (coalesce(venuetype, '') = '' OR v.venuetype ILIKE '%' || venuetype || '%')
          AND (showallactive OR v.isactive = isactive)
        ORDER BY v.venuetype) t));
END $$;

CREATE FUNCTION usp_sch_tt_venuetype_insert(venuetype text, isactive boolean)
RETURNS integer LANGUAGE sql AS $$
    INSERT INTO tt_venuetype (venuetype, isactive) VALUES ($1, $2) RETURNING venuetypeid;
$$;

CREATE FUNCTION usp_sch_tt_venuetype_update(venuetypeid integer, venuetype text, isactive boolean)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE tt_venuetype v SET venuetype = $2, isactive = $3 WHERE v.venuetypeid = $1 RETURNING 1;
$$;

CREATE FUNCTION usp_sch_tt_venue_select(venueid integer, venuetypeid integer, venuename text, isactive boolean,
    showallactive boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('TT_VenueIns', 'TT_VenueInfo', (SELECT json_agg(t) FROM (
        SELECT v.venueid AS "VenueID", v.venuetypeid AS "VenueTypeID", y.venuetype AS "VenueType",
               v.venuename AS "VenueName", v.isactive AS "IsActive"
        FROM tt_venue v JOIN tt_venuetype y ON y.venuetypeid = v.venuetypeid
        WHERE (venueid = 0 OR v.venueid = venueid)
          AND (venuetypeid = 0 OR v.venuetypeid = venuetypeid)
          AND (coalesce(venuename, '') = '' OR v.venuename ILIKE '%' || venuename || '%')
          AND (showallactive OR v.isactive = isactive)
        ORDER BY v.venuename) t));
END $$;

CREATE FUNCTION usp_sch_tt_venue_insert(venuetypeid integer, venuename text, isactive boolean)
RETURNS integer LANGUAGE sql AS $$
    INSERT INTO tt_venue (venuetypeid, venuename, isactive) VALUES ($1, $2, $3) RETURNING venueid;
$$;

CREATE FUNCTION usp_sch_tt_venue_update(venueid integer, venuetypeid integer, venuename text, isactive boolean)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE tt_venue v SET venuetypeid = $2, venuename = $3, isactive = $4 WHERE v.venueid = $1 RETURNING 1;
$$;

-- Activity types and the venue types they are held in ----------------------------------------------------

CREATE FUNCTION usp_sch_tt_activitytype_select(activitytypeid integer, activitytype text, isactive boolean,
    showallactive boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('TT_ActivityTypeIns', 'TT_ActivityTypeInfo', (SELECT json_agg(t) FROM (
        SELECT a.activitytypeid AS "ActivityTypeID", a.activitytype AS "ActivityType", a.isactive AS "IsActive"
        FROM tt_activitytype a
        WHERE (activitytypeid = 0 OR a.activitytypeid = activitytypeid)
          AND (coalesce(activitytype, '') = '' OR a.activitytype ILIKE '%' || activitytype || '%')
          AND (showallactive OR a.isactive = isactive)
        ORDER BY a.activitytype) t));
END $$;

CREATE FUNCTION usp_sch_tt_activitytype_insert(activitytype text, isactive boolean)
RETURNS integer LANGUAGE sql AS $$
    INSERT INTO tt_activitytype (activitytype, isactive) VALUES ($1, $2) RETURNING activitytypeid;
$$;

CREATE FUNCTION usp_sch_tt_activitytype_update(activitytypeid integer, activitytype text, isactive boolean)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE tt_activitytype a SET activitytype = $2, isactive = $3 WHERE a.activitytypeid = $1 RETURNING 1;
$$;

CREATE FUNCTION usp_sch_tt_activitytypevenuetype_select(activitytypevenuetypeid integer, activitytypeid integer,
    venuetypeid integer)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('ActivityTypeVenueTypes', 'ActivityTypeVenueType', (SELECT json_agg(t) FROM (
        SELECT m.activitytypevenuetypeid AS "ActivitytypeVenuetypeID", m.activitytypeid AS "ActivityTypeID",
               a.activitytype AS "ActivityType", m.venuetypeid AS "VenueTypeID", v.venuetype AS "VenueType",
               m.isactive AS "IsActive"
        FROM tt_activitytypevenuetype m
        JOIN tt_activitytype a ON a.activitytypeid = m.activitytypeid
        JOIN tt_venuetype v ON v.venuetypeid = m.venuetypeid
        WHERE (activitytypevenuetypeid = 0 OR m.activitytypevenuetypeid = activitytypevenuetypeid)
          AND (activitytypeid = 0 OR m.activitytypeid = activitytypeid)
          AND (venuetypeid = 0 OR m.venuetypeid = venuetypeid)
        ORDER BY a.activitytype, v.venuetype) t));
END $$;

CREATE FUNCTION usp_sch_tt_activitytypevenuetype_insert(activitytypeid integer, venuetypeid integer, isactive boolean)
RETURNS integer LANGUAGE sql AS $$
    INSERT INTO tt_activitytypevenuetype (activitytypeid, venuetypeid, isactive) VALUES ($1, $2, $3)
    RETURNING activitytypevenuetypeid;
$$;

CREATE FUNCTION usp_sch_tt_activitytypevenuetype_update(activitytypevenuetypeid integer, activitytypeid integer,
    venuetypeid integer, isactive boolean)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE tt_activitytypevenuetype m SET activitytypeid = $2, venuetypeid = $3, isactive = $4
    WHERE m.activitytypevenuetypeid = $1 RETURNING 1;
$$;

-- Periods of the divisions ------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_tt_period_select(periodid integer, boardclassid integer, divisionid integer, dayid integer,
    slotid integer)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Days', 'Day', (SELECT json_agg(t) FROM (
        SELECT p.periodid AS "PeriodID", p.boardclassid AS "BoardclassID", c.classname AS "Classname",
               p.divisionid AS "DivisionID", d.divisionname AS "Divisionname", p.dayid AS "DayID",
               p.slotid AS "SlotID", s.slotname AS "SlotName", s.starttime AS "StartTime", s.endtime AS "EndTime",
               s.sequence AS "Sequence", p.isactive AS "IsActive"
        FROM tt_period p
        JOIN boardclass bc ON bc.boardclassid = p.boardclassid
        JOIN class c ON c.classid = bc.classid
        JOIN division d ON d.divisionid = p.divisionid
        JOIN tt_slot s ON s.slotid = p.slotid
        WHERE (periodid = 0 OR p.periodid = periodid)
          AND (boardclassid = 0 OR p.boardclassid = boardclassid)
          AND (divisionid = 0 OR p.divisionid = divisionid)
          AND (dayid = 0 OR p.dayid = dayid)
          AND (slotid = 0 OR p.slotid = slotid)
        ORDER BY c.classname, d.divisionname, p.dayid, s.sequence, s.starttime::time) t));
END $$;

CREATE FUNCTION usp_sch_tt_period_insert(boardclassid integer, divisionid integer, dayid integer, slotid integer,
    isactive boolean)
RETURNS integer LANGUAGE sql AS $$
    INSERT INTO tt_period (boardclassid, divisionid, dayid, slotid, isactive) VALUES ($1, $2, $3, $4, $5)
    RETURNING periodid;
$$;

CREATE FUNCTION usp_sch_tt_period_update(periodid integer, boardclassid integer, divisionid integer, dayid integer,
    slotid integer, isactive boolean)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE tt_period p SET boardclassid = $2, divisionid = $3, dayid = $4, slotid = $5, isactive = $6
    WHERE p.periodid = $1 RETURNING 1;
$$;

-- Venue dates, venues of the divisions ------------------------------------------------------------------
-- Dates are days: FromDate/ToDate bound the date when set, and a date is stored without its time.

CREATE FUNCTION usp_sch_tt_venuedateslot_select(venuedateslotid integer, venueid integer, slotid integer,
    fromdate timestamp, todate timestamp, isactive boolean, showallactive boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('VenueDateSlots', 'VenueDateSlot', (SELECT json_agg(t) FROM (
        SELECT m.venuedateslotid AS "VenueDateSlotID", m.venueid AS "VenueID", v.venuename AS "VenueName",
               m.slotid AS "SlotID", s.slotname AS "SlotName", m.date AS "Date", m.isactive AS "IsActive"
        FROM tt_venuedateslot m
        JOIN tt_venue v ON v.venueid = m.venueid
        JOIN tt_slot s ON s.slotid = m.slotid
        WHERE (venuedateslotid = 0 OR m.venuedateslotid = venuedateslotid)
          AND (venueid = 0 OR m.venueid = venueid)
          AND (slotid = 0 OR m.slotid = slotid)
          AND (coalesce(fromdate, '1900-01-01') = '1900-01-01' OR m.date >= fromdate::date)
          AND (coalesce(todate, '1900-01-01') = '1900-01-01' OR m.date <= todate::date)
          AND (showallactive OR m.isactive = isactive)
        ORDER BY m.date, s.sequence, v.venuename) t));
END $$;

CREATE FUNCTION usp_sch_tt_venuedateslot_insert(venueid integer, slotid integer, date timestamp, isactive boolean)
RETURNS integer LANGUAGE sql AS $$
    INSERT INTO tt_venuedateslot (venueid, slotid, date, isactive) VALUES ($1, $2, $3::date, $4)
    RETURNING venuedateslotid;
$$;

CREATE FUNCTION usp_sch_tt_venuedateslot_update(venuedateslotid integer, venueid integer, slotid integer,
    date timestamp, isactive boolean)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE tt_venuedateslot m SET venueid = $2, slotid = $3, date = $4::date, isactive = $5
    WHERE m.venuedateslotid = $1 RETURNING 1;
$$;

CREATE FUNCTION usp_sch_tt_venuebgd_select(venuebgdid integer, boardclassid integer, divisionid integer,
    venueid integer, dayid integer, slotid integer)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('VenueBGDS', 'VenueBGD', (SELECT json_agg(t) FROM (
        SELECT m.venuebgdid AS "VenueBGDID", m.boardclassid AS "BoardclassID", c.classname AS "Classname",
               m.divisionid AS "DivisionID", d.divisionname AS "Divisionname", m.venueid AS "VenueID",
               v.venuename AS "VenueName", m.dayid AS "DayID", m.slotid AS "SlotID", s.slotname AS "SlotName",
               m.isactive AS "IsActive"
        FROM tt_venuebgd m
        JOIN boardclass bc ON bc.boardclassid = m.boardclassid
        JOIN class c ON c.classid = bc.classid
        JOIN division d ON d.divisionid = m.divisionid
        JOIN tt_venue v ON v.venueid = m.venueid
        JOIN tt_slot s ON s.slotid = m.slotid
        WHERE (venuebgdid = 0 OR m.venuebgdid = venuebgdid)
          AND (boardclassid = 0 OR m.boardclassid = boardclassid)
          AND (divisionid = 0 OR m.divisionid = divisionid)
          AND (venueid = 0 OR m.venueid = venueid)
          AND (dayid = 0 OR m.dayid = dayid)
          AND (slotid = 0 OR m.slotid = slotid)
        ORDER BY c.classname, d.divisionname, m.dayid, s.sequence) t));
END $$;

CREATE FUNCTION usp_sch_tt_venuebgd_insert(boardclassid integer, divisionid integer, venueid integer, dayid integer,
    slotid integer, isactive boolean)
RETURNS integer LANGUAGE sql AS $$
    INSERT INTO tt_venuebgd (boardclassid, divisionid, venueid, dayid, slotid, isactive)
    VALUES ($1, $2, $3, $4, $5, $6) RETURNING venuebgdid;
$$;

CREATE FUNCTION usp_sch_tt_venuebgd_update(venuebgdid integer, boardclassid integer, divisionid integer,
    venueid integer, dayid integer, slotid integer, isactive boolean)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE tt_venuebgd m SET boardclassid = $2, divisionid = $3, venueid = $4, dayid = $5, slotid = $6, isactive = $7
    WHERE m.venuebgdid = $1 RETURNING 1;
$$;

CREATE FUNCTION usp_sch_tt_venuebgddateslot_select(venuebgddateslotid integer, venueid integer, slotid integer,
    fromdate timestamp, todate timestamp, boardclassid integer, divisionid integer, isactive boolean,
    showallactive boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('VenueBGDDateSlots', 'VenueBGDDateSlot', (SELECT json_agg(t) FROM (
        SELECT m.venuebgddateslotid AS "VenueBGDDateSlotID", m.venueid AS "VenueID", v.venuename AS "VenueName",
               m.slotid AS "SlotID", s.slotname AS "SlotName", m.date AS "Date", m.boardclassid AS "BoardclassID",
               c.classname AS "Classname", m.divisionid AS "DivisionID", d.divisionname AS "Divisionname",
               m.isactive AS "IsActive"
        FROM tt_venuebgddateslot m
        JOIN boardclass bc ON bc.boardclassid = m.boardclassid
        JOIN class c ON c.classid = bc.classid
        JOIN division d ON d.divisionid = m.divisionid
        JOIN tt_venue v ON v.venueid = m.venueid
        JOIN tt_slot s ON s.slotid = m.slotid
        WHERE (venuebgddateslotid = 0 OR m.venuebgddateslotid = venuebgddateslotid)
          AND (venueid = 0 OR m.venueid = venueid)
          AND (slotid = 0 OR m.slotid = slotid)
          AND (coalesce(fromdate, '1900-01-01') = '1900-01-01' OR m.date >= fromdate::date)
          AND (coalesce(todate, '1900-01-01') = '1900-01-01' OR m.date <= todate::date)
          AND (boardclassid = 0 OR m.boardclassid = boardclassid)
          AND (divisionid = 0 OR m.divisionid = divisionid)
          AND (showallactive OR m.isactive = isactive)
        ORDER BY m.date, s.sequence, c.classname, d.divisionname) t));
END $$;

CREATE FUNCTION usp_sch_tt_venuebgddateslot_insert(venueid integer, slotid integer, date timestamp,
    boardclassid integer, divisionid integer, isactive boolean)
RETURNS integer LANGUAGE sql AS $$
    INSERT INTO tt_venuebgddateslot (venueid, slotid, date, boardclassid, divisionid, isactive)
    VALUES ($1, $2, $3::date, $4, $5, $6) RETURNING venuebgddateslotid;
$$;

CREATE FUNCTION usp_sch_tt_venuebgddateslot_update(venuebgddateslotid integer, venueid integer, slotid integer,
    date timestamp, boardclassid integer, divisionid integer, isactive boolean)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE tt_venuebgddateslot m SET venueid = $2, slotid = $3, date = $4::date, boardclassid = $5, divisionid = $6,
        isactive = $7
    WHERE m.venuebgddateslotid = $1 RETURNING 1;
$$;

-- Staff dates (a staff member away for a slot; the select is listed with the staff procedures) -----------

CREATE FUNCTION usp_sch_tt_staffdate_insert(admissionid integer, date timestamp, slotid integer, isactive boolean)
RETURNS integer LANGUAGE sql AS $$
    INSERT INTO tt_staffdate (admissionid, slotid, date, isactive) VALUES ($1, $3, $2::date, $4) RETURNING staffdateid;
$$;

CREATE FUNCTION usp_sch_tt_staffdate_update(staffdateid integer, admissionid integer, date timestamp, slotid integer,
    isactive boolean)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE tt_staffdate m SET admissionid = $2, date = $3::date, slotid = $4, isactive = $5
    WHERE m.staffdateid = $1 RETURNING 1;
$$;

-- Activities ----------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_tt_frequencytype_select(frequencytypeid integer, frequencytype text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('FrequencyTypes', 'FrequencyType', (SELECT json_agg(t) FROM (
        SELECT f.frequencytypeid AS "FrequencyTypeID", f.frequencytype AS "FrequencyType"
        FROM tt_frequencytype f
        WHERE (frequencytypeid = 0 OR f.frequencytypeid = frequencytypeid)
          AND (coalesce(frequencytype, '') = '' OR f.frequencytype ILIKE '%' || frequencytype || '%')
        ORDER BY f.frequencytypeid) t));
END $$;

-- StartDate/EndDate list the activities running on some day between them.
CREATE FUNCTION usp_sch_tt_activity_select(activityid integer, activityname text, boardclassdivisionid integer,
    divisionsubjectid integer, activitytypeid integer, startdate timestamp, enddate timestamp, slottypeid integer,
    requiredslots integer, frequencytypeid integer, frequencycount integer, sequence integer)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Activities', 'Activity', (SELECT json_agg(t) FROM (
        SELECT a.activityid AS "ActivityID", a.activityname AS "ActivityName", a.divisionsubjectid AS "DivisionsubjectID",
               ds.boardclassdivisionid AS "BoardclassdivisionID", su.subjectname AS "Subjectname",
               a.activitytypeid AS "ActivityTypeID", y.activitytype AS "ActivityType", a.startdate AS "StartDate",
               a.enddate AS "EndDate", a.slottypeid AS "SlottypeID", st.slottype AS "Slottype",
               a.requiredslots AS "RequiredSlots", a.frequencytypeid AS "FrequencyTypeID",
               f.frequencytype AS "FrequencyType", a.frequencycount AS "FrequencyCount", a.sequence AS "Sequence",
               a.maxslotperday AS "MaxSlotPerDay", a.iscontinuous AS "IsContinuous",
               a.maxcontinuosslots AS "MaxContinuosSlots"
        FROM tt_activity a
        JOIN divisionsubject ds ON ds.divisionsubjectid = a.divisionsubjectid
        JOIN subject su ON su.subjectid = ds.subjectid
        JOIN tt_activitytype y ON y.activitytypeid = a.activitytypeid
        LEFT JOIN tt_slottype st ON st.slottypeid = a.slottypeid
        LEFT JOIN tt_frequencytype f ON f.frequencytypeid = a.frequencytypeid
        WHERE (activityid = 0 OR a.activityid = activityid)
          AND (coalesce(activityname, '') = '' OR a.activityname ILIKE '%' || activityname || '%')
          AND (boardclassdivisionid = 0 OR ds.boardclassdivisionid = boardclassdivisionid)
          AND (divisionsubjectid = 0 OR a.divisionsubjectid = divisionsubjectid)
          AND (activitytypeid = 0 OR a.activitytypeid = activitytypeid)
          AND (coalesce(startdate, '1900-01-01') = '1900-01-01' OR coalesce(a.enddate, 'infinity') >= startdate::date)
          AND (coalesce(enddate, '1900-01-01') = '1900-01-01' OR coalesce(a.startdate, '-infinity') <= enddate)
          AND (slottypeid = 0 OR a.slottypeid = slottypeid)
          AND (requiredslots = 0 OR a.requiredslots = requiredslots)
          AND (frequencytypeid = 0 OR a.frequencytypeid = frequencytypeid)
          AND (frequencycount = 0 OR a.frequencycount = frequencycount)
          AND (sequence = 0 OR a.sequence = sequence)
        ORDER BY ds.boardclassdivisionid, a.sequence, a.activityname) t));
END $$;

CREATE FUNCTION usp_sch_tt_activity_insert(activityname text, divisionsubjectid integer, activitytypeid integer,
    startdate timestamp, enddate timestamp, slottypeid integer, requiredslots integer, frequencytypeid integer,
    frequencycount integer, sequence integer, maxslotperday tinyint, iscontinuous boolean, maxcontinuosslots tinyint)
RETURNS integer LANGUAGE sql AS $$
    INSERT INTO tt_activity (activityname, divisionsubjectid, activitytypeid, startdate, enddate, slottypeid,
        requiredslots, frequencytypeid, frequencycount, sequence, maxslotperday, iscontinuous, maxcontinuosslots)
    VALUES ($1, $2, $3, $4, $5, nullif($6, 0), $7, nullif($8, 0), $9, $10, $11, $12, $13)
    RETURNING activityid;
$$;

CREATE FUNCTION usp_sch_tt_activity_update(activityid integer, activityname text, divisionsubjectid integer,
    activitytypeid integer, startdate timestamp, enddate timestamp, slottypeid integer, requiredslots integer,
    frequencytypeid integer, frequencycount integer, sequence integer, maxslotperday tinyint, iscontinuous boolean,
    maxcontinuosslots tinyint)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE tt_activity a SET activityname = $2, divisionsubjectid = $3, activitytypeid = $4, startdate = $5,
        enddate = $6, slottypeid = nullif($7, 0), requiredslots = $8, frequencytypeid = nullif($9, 0),
        frequencycount = $10, sequence = $11, maxslotperday = $12, iscontinuous = $13, maxcontinuosslots = $14
    WHERE a.activityid = $1 RETURNING 1;
$$;

CREATE FUNCTION usp_sch_tt_activitypreferreddayslot_select(activitypreferreddayslotid integer, activityid integer,
    boardclassdivisionid integer, slotid integer, dayid integer)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Days', 'Day', (SELECT json_agg(t) FROM (
        SELECT p.activitypreferreddayslotid AS "ActivitypreferredDaySlotID", p.activityid AS "ActivityID",
               a.activityname AS "ActivityName", ds.boardclassdivisionid AS "BoardclassdivisionID",
               p.dayid AS "DayID", p.slotid AS "SlotID", s.slotname AS "SlotName", p.isactive AS "IsActive"
        FROM tt_activitypreferreddayslot p
        JOIN tt_activity a ON a.activityid = p.activityid
        JOIN divisionsubject ds ON ds.divisionsubjectid = a.divisionsubjectid
        JOIN tt_slot s ON s.slotid = p.slotid
        WHERE (activitypreferreddayslotid = 0 OR p.activitypreferreddayslotid = activitypreferreddayslotid)
          AND (activityid = 0 OR p.activityid = activityid)
          AND (boardclassdivisionid = 0 OR ds.boardclassdivisionid = boardclassdivisionid)
          AND (slotid = 0 OR p.slotid = slotid)
          AND (dayid = 0 OR p.dayid = dayid)
        ORDER BY a.activityname, p.dayid, s.sequence) t));
END $$;

CREATE FUNCTION usp_sch_tt_activitypreferreddayslot_insert(activityid integer, slotid integer, dayid integer,
    isactive boolean)
RETURNS integer LANGUAGE sql AS $$
    INSERT INTO tt_activitypreferreddayslot (activityid, slotid, dayid, isactive) VALUES ($1, $2, $3, $4)
    RETURNING activitypreferreddayslotid;
$$;

CREATE FUNCTION usp_sch_tt_activitypreferreddayslot_update(activitypreferreddayslotid integer, activityid integer,
    slotid integer, dayid integer, isactive boolean)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE tt_activitypreferreddayslot p SET activityid = $2, slotid = $3, dayid = $4, isactive = $5
    WHERE p.activitypreferreddayslotid = $1 RETURNING 1;
$$;

-- The staff dates (listed with the staff procedures; it reads only this table).
CREATE FUNCTION usp_sch_tt_staffdate_select(staffdateid integer, admissionid integer, slotid integer,
    fromdate timestamp, todate timestamp, isactive boolean, showallactive boolean)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT sch_xml('StaffDates', 'StaffDate', (SELECT json_agg(t) FROM (
        SELECT m.staffdateid AS "StaffDateID", m.admissionid AS "AdmissionID",
               sch_tta_admission_name(m.admissionid) AS "StaffName", m.slotid AS "SlotID", s.slotname AS "SlotName",
               m.date AS "Date", m.isactive AS "IsActive"
        FROM tt_staffdate m JOIN tt_slot s ON s.slotid = m.slotid
        WHERE ($1 = 0 OR m.staffdateid = $1)
          AND ($2 = 0 OR m.admissionid = $2)
          AND ($3 = 0 OR m.slotid = $3)
          AND (coalesce($4, '1900-01-01') = '1900-01-01' OR m.date >= $4::date)
          AND (coalesce($5, '1900-01-01') = '1900-01-01' OR m.date <= $5::date)
          AND ($7 OR m.isactive = $6)
        ORDER BY m.date, s.sequence) t));
$$;
