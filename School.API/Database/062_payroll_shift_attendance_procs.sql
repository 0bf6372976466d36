-- Payroll: shifts and the staff in them, staff attendance and its freeze dates (PRService.asmx), and the
-- Heads and Shift reports of DefaultRpt. Conventions as in 061_payroll_setup_procs.sql. DayID of a shift day:
-- 1 Sunday .. 7 Saturday.

-- Shifts -------------------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_prl_shift_modify(shiftid integer, shift text, displayname text, description text,
    isactive boolean, tag text, tag1 text, tag2 text, tag3 text, tag4 text, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF coalesce(shiftid, 0) = 0 THEN
        RETURN QUERY INSERT INTO prl_shift AS s (shift, displayname, description, isactive, tag, tag1, tag2, tag3,
            tag4, createdby)
        VALUES (shift, displayname, description, isactive, tag, tag1, tag2, tag3, tag4, createdby)
        RETURNING s.shiftid;
    ELSE
        RETURN QUERY UPDATE prl_shift AS s SET shift = shift, displayname = displayname, description = description,
            isactive = isactive, tag = tag, tag1 = tag1, tag2 = tag2, tag3 = tag3, tag4 = tag4,
            modifyby = createdby, modifydate = localtimestamp
        WHERE s.shiftid = shiftid RETURNING s.shiftid;
    END IF;
END $$;

-- A day of a shift: ShiftdetailID 0 adds the day, or sets the hours of the day the shift already has.
CREATE FUNCTION usp_sch_prl_shiftdetail_modify(shiftdetailid integer, shiftid integer, dayid tinyint,
    starttime timestamp, endtime timestamp, isactive boolean, tag text, tag1 text, tag2 text, tag3 text,
    tag4 text, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF coalesce(shiftdetailid, 0) = 0 THEN
        RETURN QUERY INSERT INTO prl_shiftdetail AS d (shiftid, dayid, starttime, endtime, isactive, tag, tag1,
            tag2, tag3, tag4, createdby)
        VALUES (shiftid, dayid, starttime, endtime, isactive, tag, tag1, tag2, tag3, tag4, createdby)
        ON CONFLICT ON CONSTRAINT prl_shiftdetail_shiftid_dayid_key DO UPDATE SET starttime = EXCLUDED.starttime,
            endtime = EXCLUDED.endtime, isactive = EXCLUDED.isactive, tag = EXCLUDED.tag, tag1 = EXCLUDED.tag1,
            tag2 = EXCLUDED.tag2, tag3 = EXCLUDED.tag3, tag4 = EXCLUDED.tag4, modifyby = EXCLUDED.createdby,
            modifydate = localtimestamp
        RETURNING d.shiftdetailid;
    ELSE
        RETURN QUERY UPDATE prl_shiftdetail AS d SET shiftid = shiftid, dayid = dayid, starttime = starttime,
            endtime = endtime, isactive = isactive, tag = tag, tag1 = tag1, tag2 = tag2, tag3 = tag3, tag4 = tag4,
            modifyby = createdby, modifydate = localtimestamp
        WHERE d.shiftdetailid = shiftdetailid RETURNING d.shiftdetailid;
    END IF;
END $$;

-- The shifts as the shift screen and the Shift report filter them.
CREATE FUNCTION sch_prl_shifts(shiftid integer, shift text, displayname text, description text, isactive boolean,
    showallisactive boolean, tag text, tag1 text, tag2 text, tag3 text, tag4 text, createdby integer,
    modifyby integer, fromcreatedate timestamp, tocreatedate timestamp, frommodifydate timestamp,
    tomodifydate timestamp)
RETURNS SETOF prl_shift LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT s.* FROM prl_shift s
    WHERE (coalesce(shiftid, 0) = 0 OR s.shiftid = shiftid)
      AND sch_match(s.shift, shift) AND sch_match(s.displayname, displayname)
      AND sch_match(s.description, description)
      AND (showallisactive OR s.isactive = isactive)
      AND sch_match(s.tag, tag) AND sch_match(s.tag1, tag1) AND sch_match(s.tag2, tag2)
      AND sch_match(s.tag3, tag3) AND sch_match(s.tag4, tag4)
      AND (coalesce(createdby, 0) = 0 OR s.createdby = createdby)
      AND (coalesce(modifyby, 0) = 0 OR s.modifyby = modifyby)
      AND sch_indates(s.createdate, fromcreatedate, tocreatedate)
      AND (sch_nodate(frommodifydate) AND sch_nodate(tomodifydate)
           OR sch_indates(s.modifydate, frommodifydate, tomodifydate))
    ORDER BY s.shift;
END $$;

-- GetPrlShift: the shifts, each with its days.
CREATE FUNCTION usp_sch_prl_shift_select(shiftid integer, shift text, displayname text, description text,
    isactive boolean, showallisactive boolean, tag text, tag1 text, tag2 text, tag3 text, tag4 text,
    createdby integer, modifyby integer, fromcreatedate timestamp, tocreatedate timestamp,
    frommodifydate timestamp, tomodifydate timestamp, search1 text, search2 text, search3 text, search4 text,
    search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    s prl_shift;
    result text := '';
BEGIN
    FOR s IN SELECT * FROM sch_prl_shifts(shiftid, shift, displayname, description, isactive, showallisactive,
                 tag, tag1, tag2, tag3, tag4, createdby, modifyby, fromcreatedate, tocreatedate, frommodifydate,
                 tomodifydate)
    LOOP
        result := result || sch_xml_open('Shift', json_build_object('ShiftID', s.shiftid, 'Shift', s.shift,
            'DisplayName', s.displayname, 'Description', s.description, 'IsActive', s.isactive, 'Tag', s.tag,
            'Tag1', s.tag1, 'Tag2', s.tag2, 'Tag3', s.tag3, 'Tag4', s.tag4, 'CreatedBy', s.createdby,
            'CreateDate', s.createdate, 'ModifyBy', s.modifyby, 'ModifyDate', s.modifydate))
            || sch_xml_rows('ShiftDetail', (SELECT json_agg(t) FROM (
                SELECT d.shiftdetailid AS "ShiftdetailID", d.shiftid AS "ShiftID", d.dayid AS "DayID",
                       d.starttime AS "StartTime", d.endtime AS "EndTime", d.isactive AS "IsActive"
                FROM prl_shiftdetail d WHERE d.shiftid = s.shiftid ORDER BY d.dayid) t))
            || '</Shift>';
    END LOOP;
    RETURN '<Shifts>' || result || '</Shifts>';
END $$;

CREATE FUNCTION usp_sch_prl_shiftdetail_select(shiftdetailid integer, dayid tinyint, shiftid integer,
    isactive boolean, showallisactive boolean, tag text, tag1 text, tag2 text, tag3 text, tag4 text,
    createdby integer, modifyby integer, fromstarttime timestamp, tostarttime timestamp, fromendtime timestamp,
    toendtime timestamp, fromcreatedate timestamp, tocreatedate timestamp, frommodifydate timestamp,
    tomodifydate timestamp, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Shifts', 'ShiftDetail', (SELECT json_agg(t) FROM (
        SELECT d.shiftdetailid AS "ShiftdetailID", d.shiftid AS "ShiftID", s.shift AS "Shift",
               s.displayname AS "DisplayName", d.dayid AS "DayID", d.starttime AS "StartTime",
               d.endtime AS "EndTime", d.isactive AS "IsActive", d.tag AS "Tag", d.tag1 AS "Tag1",
               d.tag2 AS "Tag2", d.tag3 AS "Tag3", d.tag4 AS "Tag4"
        FROM prl_shiftdetail d
        JOIN prl_shift s ON s.shiftid = d.shiftid
        WHERE (coalesce(shiftdetailid, 0) = 0 OR d.shiftdetailid = shiftdetailid)
          AND (coalesce(dayid, 0) = 0 OR d.dayid = dayid)
          AND (coalesce(shiftid, 0) = 0 OR d.shiftid = shiftid)
          AND (showallisactive OR d.isactive = isactive)
          AND sch_match(d.tag, tag) AND sch_match(d.tag1, tag1) AND sch_match(d.tag2, tag2)
          AND sch_match(d.tag3, tag3) AND sch_match(d.tag4, tag4)
          AND (coalesce(createdby, 0) = 0 OR d.createdby = createdby)
          AND (coalesce(modifyby, 0) = 0 OR d.modifyby = modifyby)
          AND (sch_nodate(fromstarttime) OR d.starttime::time >= fromstarttime::time)
          AND (sch_nodate(tostarttime) OR d.starttime::time <= tostarttime::time)
          AND (sch_nodate(fromendtime) OR d.endtime::time >= fromendtime::time)
          AND (sch_nodate(toendtime) OR d.endtime::time <= toendtime::time)
          AND sch_indates(d.createdate, fromcreatedate, tocreatedate)
          AND (sch_nodate(frommodifydate) AND sch_nodate(tomodifydate)
               OR sch_indates(d.modifydate, frommodifydate, tomodifydate))
        ORDER BY s.shift, d.dayid) t));
END $$;

-- Shift report (DefaultRpt "Shift"): one row per day of each shift, with how many staff are in the shift.
CREATE FUNCTION usp_sch_prl_shift_rpt_select(shiftid integer, shift text, displayname text, description text,
    isactive boolean, showallisactive boolean, tag text, tag1 text, tag2 text, tag3 text, tag4 text,
    createdby integer, modifyby integer, fromcreatedate timestamp, tocreatedate timestamp,
    frommodifydate timestamp, tomodifydate timestamp, search1 text, search2 text, search3 text, search4 text,
    search5 text)
RETURNS TABLE ("ShiftID" integer, "Shift" varchar, "DisplayName" varchar, "Description" varchar,
    "IsActive" boolean, "ShiftdetailID" integer, "DayID" smallint, "Day" text, "StartTime" timestamp,
    "EndTime" timestamp, "Hours" numeric, "DetailIsActive" boolean, "StaffCount" bigint)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT s.shiftid, s.shift, s.displayname, s.description, s.isactive, d.shiftdetailid, d.dayid,
           (ARRAY['Sunday', 'Monday', 'Tuesday', 'Wednesday', 'Thursday', 'Friday', 'Saturday'])[d.dayid],
           d.starttime, d.endtime, round((extract(epoch FROM d.endtime::time - d.starttime::time) / 3600)::numeric, 2),
           d.isactive,
           (SELECT count(DISTINCT m.admissionid) FROM prl_staffshift m
            WHERE m.shiftid = s.shiftid AND m.isactive AND sch_nodate(m.detachdate))
    FROM sch_prl_shifts(shiftid, shift, displayname, description, isactive, showallisactive, tag, tag1, tag2,
        tag3, tag4, createdby, modifyby, fromcreatedate, tocreatedate, frommodifydate, tomodifydate) s
    LEFT JOIN prl_shiftdetail d ON d.shiftid = s.shiftid
    ORDER BY s.shift, d.dayid;
END $$;

-- Heads report (DefaultRpt "Heads").
CREATE FUNCTION usp_sch_prl_head_rpt_select(headid integer, headname text, headcategoryid integer,
    headcategory text, fix boolean, showallfix boolean, isactive boolean, showallactive boolean, place text,
    description text, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text,
    tagfield6 text, tagfield7 text, fromsequenceno integer, tosequenceno integer, usertype text, search1 text,
    search2 text, search3 text, search4 text, search5 text)
RETURNS TABLE ("HeadID" integer, "Headname" varchar, "HeadCategoryID" integer, "HeadCategory" varchar,
    "Fix" boolean, "IsActive" boolean, "Place" varchar, "Description" varchar, "Tagfield1" varchar,
    "Tagfield2" varchar, "Tagfield3" varchar, "Tagfield4" varchar, "Tagfield5" varchar, "Tagfield6" varchar,
    "Tagfield7" varchar, "SequenceNo" integer, "CategoryIsActive" boolean, "CategorySequenceNo" integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY SELECT * FROM sch_prl_heads(headid, headname, headcategoryid, headcategory, fix, showallfix,
        isactive, showallactive, place, description, tagfield1, tagfield2, tagfield3, tagfield4, tagfield5,
        tagfield6, tagfield7, fromsequenceno, tosequenceno);
END $$;

-- Staff in shifts -----------------------------------------------------------------------------------------------

-- A staff member put in a shift (StaffShiftID 0; the shift the staff member was in until then ends the day
-- before) or the mapping changed; UnMap takes the staff member off the shift on DetachDate.
CREATE FUNCTION usp_sch_staffshift_modify(unmap boolean, staffshiftid integer, admissionid integer, shiftid integer,
    isactive boolean, attachfromdate timestamp, attachtodate timestamp, detachdate timestamp, tagfield1 text,
    tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text, tagfield6 text, tagfield7 text,
    tagfield8 text, createdby integer, modifyby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF unmap THEN
        RETURN QUERY UPDATE prl_staffshift AS m
            SET detachdate = CASE WHEN sch_nodate(detachdate) THEN localtimestamp::date ELSE detachdate END,
                isactive = false, modifyby = modifyby, modifydate = localtimestamp
        WHERE (coalesce(staffshiftid, 0) <> 0 AND m.staffshiftid = staffshiftid)
           OR (coalesce(staffshiftid, 0) = 0 AND m.admissionid = admissionid AND m.shiftid = shiftid AND m.isactive)
        RETURNING m.staffshiftid;
    ELSIF coalesce(staffshiftid, 0) = 0 THEN
        UPDATE prl_staffshift AS m
        SET detachdate = coalesce(attachfromdate, localtimestamp)::date - 1, isactive = false, modifyby = createdby,
            modifydate = localtimestamp
        WHERE m.admissionid = admissionid AND m.isactive AND sch_nodate(m.detachdate);
        RETURN QUERY INSERT INTO prl_staffshift AS m (admissionid, shiftid, isactive, attachfromdate, attachtodate,
            detachdate, tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, tagfield6, tagfield7, tagfield8,
            createdby)
        VALUES (admissionid, shiftid, isactive, attachfromdate, attachtodate,
            CASE WHEN sch_nodate(detachdate) THEN NULL ELSE detachdate END, tagfield1, tagfield2, tagfield3,
            tagfield4, tagfield5, tagfield6, tagfield7, tagfield8, createdby)
        RETURNING m.staffshiftid;
    ELSE
        RETURN QUERY UPDATE prl_staffshift AS m SET admissionid = admissionid, shiftid = shiftid,
            isactive = isactive, attachfromdate = attachfromdate, attachtodate = attachtodate,
            detachdate = CASE WHEN sch_nodate(detachdate) THEN NULL ELSE detachdate END, tagfield1 = tagfield1,
            tagfield2 = tagfield2, tagfield3 = tagfield3, tagfield4 = tagfield4, tagfield5 = tagfield5,
            tagfield6 = tagfield6, tagfield7 = tagfield7, tagfield8 = tagfield8, modifyby = modifyby,
            modifydate = localtimestamp
        WHERE m.staffshiftid = staffshiftid RETURNING m.staffshiftid;
    END IF;
END $$;

-- GetStaffshiftmapped: the staff with the shift they are in; ShowMapOnly the mapped ones only, ShowUnMapOnly
-- the staff in no shift only; Applied/NotApplied: mappings in force today, or starting later.
CREATE FUNCTION usp_sch_staffshift_select(showmaponly boolean, showunmaponly boolean, staffshiftid integer,
    admissionid integer, role text, shiftid integer, isactive boolean, showallactive boolean,
    attachfromdate timestamp, attachtodate timestamp, detachfromdate timestamp, detachtodate timestamp,
    tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text, tagfield6 text,
    tagfield7 text, tagfield8 text, createdby integer, modifyby integer, usertype text, search1 text,
    search2 text, search3 text, search4 text, search5 text, userid integer, applied boolean, notapplied boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('StaffShifts', 'StaffShift', (SELECT json_agg(t) FROM (
        SELECT x.* FROM (
            SELECT m.staffshiftid AS "StaffShiftID", m.admissionid AS "AdmissionID",
                   sch_prl_staffname(m.admissionid) AS "Staffname", p.employeenumber AS "EmployeeNumber",
                   p.rolename AS "Role", m.shiftid AS "ShiftID", s.shift AS "Shift", s.displayname AS "DisplayName",
                   m.isactive AS "IsActive", m.attachfromdate AS "AttachFromdate", m.attachtodate AS "AttachTodate",
                   m.detachdate AS "DetachDate", m.tagfield1 AS "Tagfield1", m.tagfield2 AS "Tagfield2",
                   m.tagfield3 AS "Tagfield3", m.tagfield4 AS "Tagfield4", m.tagfield5 AS "Tagfield5",
                   m.tagfield6 AS "Tagfield6", m.tagfield7 AS "Tagfield7", m.tagfield8 AS "Tagfield8",
                   true AS "Mapped"
            FROM prl_staffshift m
            JOIN prl_shift s ON s.shiftid = m.shiftid
            LEFT JOIN prl_staff p ON p.staffid = m.admissionid
            WHERE NOT showunmaponly
              AND (coalesce(staffshiftid, 0) = 0 OR m.staffshiftid = staffshiftid)
              AND (coalesce(admissionid, 0) = 0 OR m.admissionid = admissionid)
              AND sch_prl_in_roles(m.admissionid, role)
              AND (coalesce(shiftid, 0) = 0 OR m.shiftid = shiftid)
              AND (showallactive OR m.isactive = isactive)
              AND sch_indates(m.attachfromdate, attachfromdate, attachtodate)
              AND (sch_nodate(detachfromdate) AND sch_nodate(detachtodate)
                   OR sch_indates(m.detachdate, detachfromdate, detachtodate))
              AND sch_match(m.tagfield1, tagfield1) AND sch_match(m.tagfield2, tagfield2)
              AND sch_match(m.tagfield3, tagfield3) AND sch_match(m.tagfield4, tagfield4)
              AND sch_match(m.tagfield5, tagfield5) AND sch_match(m.tagfield6, tagfield6)
              AND sch_match(m.tagfield7, tagfield7) AND sch_match(m.tagfield8, tagfield8)
              AND (coalesce(createdby, 0) = 0 OR m.createdby = createdby)
              AND (coalesce(modifyby, 0) = 0 OR m.modifyby = modifyby)
              AND (applied = notapplied OR (applied AND coalesce(m.attachfromdate, localtimestamp) <= localtimestamp)
                   OR (notapplied AND m.attachfromdate > localtimestamp))
              AND sch_prl_user_sees(userid, m.admissionid)
            UNION ALL
            SELECT NULL, p.staffid, sch_prl_staffname(p.staffid), p.employeenumber, p.rolename, NULL, NULL, NULL,
                   NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, false
            FROM prl_staff p
            WHERE NOT showmaponly AND coalesce(shiftid, 0) = 0 AND coalesce(staffshiftid, 0) = 0
              AND (coalesce(admissionid, 0) = 0 OR p.staffid = admissionid)
              AND sch_prl_in_roles(p.staffid, role)
              AND NOT EXISTS (SELECT 1 FROM prl_staffshift m
                              WHERE m.admissionid = p.staffid AND m.isactive AND sch_nodate(m.detachdate))
              AND sch_prl_user_sees(userid, p.staffid)) x
        ORDER BY x."Staffname", x."AdmissionID", x."AttachFromdate") t));
END $$;

-- Getnextdaysshifttime: for each staff member (of a role, a board class, or one), the first working day of
-- their shift after CurDate, with its start and end time on that day.
CREATE FUNCTION usp_sch_prl_getnextdaysshifttime_select(boardclassid integer, roleid integer, staffid bigint,
    curdate timestamp, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    fromday date := CASE WHEN sch_nodate(curdate) THEN localtimestamp::date ELSE curdate::date END;
BEGIN
    RETURN sch_xml('List', 'Shifttime', (SELECT json_agg(t) FROM (
        SELECT m.admissionid AS "StaffID", sch_prl_staffname(m.admissionid) AS "Staffname", s.shiftid AS "ShiftID",
               s.shift AS "Shift", n.day::timestamp AS "NextDate", d.dayid AS "DayID",
               n.day + d.starttime::time AS "StartTime", n.day + d.endtime::time AS "EndTime"
        FROM prl_staffshift m
        JOIN prl_shift s ON s.shiftid = m.shiftid AND s.isactive
        LEFT JOIN prl_staff p ON p.staffid = m.admissionid
        CROSS JOIN LATERAL (
            SELECT g::date AS day FROM generate_series(fromday + 1, fromday + 7, interval '1 day') g
            WHERE EXISTS (SELECT 1 FROM prl_shiftdetail x
                          WHERE x.shiftid = m.shiftid AND x.isactive AND x.dayid = extract(dow FROM g)::int + 1)
            ORDER BY g LIMIT 1) n
        JOIN prl_shiftdetail d ON d.shiftid = m.shiftid AND d.isactive AND d.dayid = extract(dow FROM n.day)::int + 1
        WHERE m.isactive
          AND coalesce(m.attachfromdate, '1900-01-01')::date <= n.day
          AND (sch_nodate(m.detachdate) OR m.detachdate::date >= n.day)
          AND (coalesce(staffid, 0) = 0 OR m.admissionid = staffid)
          AND (coalesce(roleid, 0) = 0 OR EXISTS (SELECT 1 FROM staffrole r
                                                  WHERE r.admissionid = m.admissionid AND r.roleid = roleid))
          AND (coalesce(boardclassid, 0) = 0 OR p.boardclassid = boardclassid)
        ORDER BY 2, m.admissionid) t));
END $$;

-- Staff attendance -------------------------------------------------------------------------------------------

-- Whether a staff member's attendance of a date is frozen (a role of theirs is frozen up to that day).
CREATE FUNCTION sch_prl_attendance_frozen(staffid bigint, day timestamp) RETURNS boolean LANGUAGE sql STABLE AS $$
    SELECT EXISTS (SELECT 1 FROM prl_attendancefreeze f JOIN staffrole r ON r.roleid = f.roleid
                   WHERE r.admissionid = staffid AND f.year = extract(year FROM day)
                     AND f.month = extract(month FROM day) AND extract(day FROM day) <= f.freezdate)
$$;

-- A staff member's day; a day of a frozen month is not changed.
CREATE FUNCTION usp_sch_prl_staffattendance_insert(attendanceid bigint, staffid bigint, headid integer,
    headname text, attendancedate timestamp, description text, intime timestamp, outtime timestamp,
    tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text, tagfield6 text,
    tagfield7 text, tagfield8 text, isactive boolean, sequenceno integer, createdby integer)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF sch_prl_attendance_frozen(staffid, attendancedate) THEN
        RAISE EXCEPTION '50001: The attendance of % is frozen', to_char(attendancedate, 'DD-Mon-YYYY');
    END IF;
    IF coalesce(attendanceid, 0) = 0 THEN
        RETURN QUERY INSERT INTO prl_staffattendance AS a (staffid, headid, headname, attendancedate, description,
            intime, outtime, tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, tagfield6, tagfield7, tagfield8,
            isactive, sequenceno, createdby)
        VALUES (staffid, coalesce(headid, 0), coalesce(nullif(headname, ''),
                (SELECT h.headname FROM prl_head h WHERE h.headid = headid)), attendancedate::date, description,
            intime, outtime, tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, tagfield6, tagfield7, tagfield8,
            isactive, coalesce(sequenceno, 0), createdby)
        RETURNING a.attendanceid;
    ELSE
        RETURN QUERY UPDATE prl_staffattendance AS a SET staffid = staffid, headid = coalesce(headid, 0),
            headname = coalesce(nullif(headname, ''), (SELECT h.headname FROM prl_head h WHERE h.headid = headid)),
            attendancedate = attendancedate::date, description = description, intime = intime, outtime = outtime,
            tagfield1 = tagfield1, tagfield2 = tagfield2, tagfield3 = tagfield3, tagfield4 = tagfield4,
            tagfield5 = tagfield5, tagfield6 = tagfield6, tagfield7 = tagfield7, tagfield8 = tagfield8,
            isactive = isactive, sequenceno = coalesce(sequenceno, 0), modifyby = createdby, modifydate = localtimestamp
        WHERE a.attendanceid = attendanceid RETURNING a.attendanceid;
    END IF;
END $$;

-- GetPrlUserAttendance: the attendance rows with the staff member and the head (Mname: the father's name).
CREATE FUNCTION usp_sch_prl_staffattendance_select(attendanceid bigint, role text, staffid bigint, fname text,
    lname text, mname text, headid integer, headname text, category text, attendancedate timestamp,
    fromattendate timestamp, toattendate timestamp, description text, fromintime timestamp, tointime timestamp,
    fromouttime timestamp, toouttime timestamp, year integer, month integer, tagfield1 text, tagfield2 text,
    tagfield3 text, tagfield4 text, tagfield5 text, tagfield6 text, tagfield7 text, tagfield8 text,
    isactive boolean, showallactive boolean, fromsequenceno integer, tosequenceno integer, usertype text,
    search1 text, search2 text, search3 text, search4 text, search5 text, userid bigint)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('XML', 'PrlUserAttendance', (SELECT json_agg(t) FROM (
        SELECT a.attendanceid AS "AttendanceId", a.staffid AS "StaffID", s.firstname AS "Fname",
               s.fathername AS "Mname", s.lastname AS "Lname", p.employeenumber AS "EmployeeNumber",
               p.rolename AS "Role", a.headid AS "HeadID", coalesce(h.headname, a.headname) AS "Headname",
               c.headcategory AS "Category", a.attendancedate AS "AttendanceDate",
               extract(year FROM a.attendancedate)::int AS "Year", extract(month FROM a.attendancedate)::int AS "Month",
               extract(day FROM a.attendancedate)::int AS "Day", a.description AS "Description",
               a.intime AS "InTime", a.outtime AS "OutTime", a.tagfield1 AS "Tagfield1", a.tagfield2 AS "Tagfield2",
               a.tagfield3 AS "Tagfield3", a.tagfield4 AS "Tagfield4", a.tagfield5 AS "Tagfield5",
               a.tagfield6 AS "Tagfield6", a.tagfield7 AS "Tagfield7", a.tagfield8 AS "Tagfield8",
               a.isactive AS "IsActive", a.sequenceno AS "SequenceNo",
               sch_prl_attendance_frozen(a.staffid, a.attendancedate) AS "Frozen"
        FROM prl_staffattendance a
        LEFT JOIN admission ad ON ad.admissionid = a.staffid
        LEFT JOIN student s ON s.studentid = ad.studentid
        LEFT JOIN prl_staff p ON p.staffid = a.staffid
        LEFT JOIN prl_head h ON h.headid = a.headid
        LEFT JOIN prl_headcategory c ON c.headcategoryid = h.headcategoryid
        WHERE (coalesce(attendanceid, 0) = 0 OR a.attendanceid = attendanceid)
          AND sch_prl_in_roles(a.staffid, role)
          AND (coalesce(staffid, 0) = 0 OR a.staffid = staffid)
          AND sch_match(s.firstname, fname) AND sch_match(s.lastname, lname) AND sch_match(s.fathername, mname)
          AND (coalesce(headid, 0) = 0 OR a.headid = headid)
          AND sch_match(coalesce(h.headname, a.headname), headname) AND sch_match(c.headcategory, category)
          AND (sch_nodate(attendancedate) OR a.attendancedate::date = attendancedate::date)
          AND sch_indates(a.attendancedate, fromattendate, toattendate)
          AND sch_match(a.description, description)
          AND (sch_nodate(fromintime) OR a.intime::time >= fromintime::time)
          AND (sch_nodate(tointime) OR a.intime::time <= tointime::time)
          AND (sch_nodate(fromouttime) OR a.outtime::time >= fromouttime::time)
          AND (sch_nodate(toouttime) OR a.outtime::time <= toouttime::time)
          AND (coalesce(year, 0) = 0 OR extract(year FROM a.attendancedate) = year)
          AND (coalesce(month, 0) = 0 OR extract(month FROM a.attendancedate) = month)
          AND sch_match(a.tagfield1, tagfield1) AND sch_match(a.tagfield2, tagfield2)
          AND sch_match(a.tagfield3, tagfield3) AND sch_match(a.tagfield4, tagfield4)
          AND sch_match(a.tagfield5, tagfield5) AND sch_match(a.tagfield6, tagfield6)
          AND sch_match(a.tagfield7, tagfield7) AND sch_match(a.tagfield8, tagfield8)
          AND (showallactive OR a.isactive = isactive)
          AND (coalesce(fromsequenceno, 0) = 0 OR a.sequenceno >= fromsequenceno)
          AND (coalesce(tosequenceno, 0) = 0 OR a.sequenceno <= tosequenceno)
          AND sch_prl_user_sees(userid, a.staffid)
        ORDER BY a.attendancedate, "Fname", a.staffid, a.sequenceno) t));
END $$;

-- InsertAttendancefreezdate: a role's attendance of a month is frozen up to the day given (set again: moved);
-- the freeze's id.
CREATE FUNCTION usp_sch_prl_staffattendancefreez_insert(roleid integer, year integer, month tinyint,
    freezdate tinyint, createdby integer, tag1 text, tag2 text, tag3 text)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE id integer;
BEGIN
    INSERT INTO prl_attendancefreeze AS f (roleid, year, month, freezdate, tag1, tag2, tag3, createdby)
    VALUES (roleid, year, month, freezdate, tag1, tag2, tag3, createdby)
    ON CONFLICT ON CONSTRAINT prl_attendancefreeze_roleid_year_month_key DO UPDATE SET freezdate = EXCLUDED.freezdate, tag1 = EXCLUDED.tag1,
        tag2 = EXCLUDED.tag2, tag3 = EXCLUDED.tag3, modifydate = localtimestamp
    RETURNING f.attendancefreezeid INTO id;
    RETURN id;
END $$;
