-- Transport (SchoolService): vehicles, schedule types and schedules, routes, stops, the runs of a vehicle
-- (vehicle, schedule, route and driver) and the students' stops on them, with the transport reports of
-- DefaultRpt (VehicleRpt, RouteRpt, StopRpt, ScheduleRpt, VehicleScheduleRouteDriverRpt,
-- StudentStopScheduleVehicleRpt); and the outstanding fees by collection schedule (StudentOSList_schedulewise),
-- listed with this area. Selects read by ExecuteScalar return XML text under the root the web method falls
-- back to; inserts give the new key through their output parameter, which is also the row's first column
-- (read by ExecuteScalar); updates return the key of the row they changed (no row when there was none).
-- A flag pair IsActive/Showall filters on IsActive unless Showall is set; From/To pairs bound a value when
-- set (0 or 1900-01-01: no bound; the times of a schedule compare by time of day). The reports' Route,
-- Vehicle, Schedule, Driver, Student, ... filters are comma lists of keys ('' for all).

-- Helpers -----------------------------------------------------------------------------------------------

-- The keys of a comma list ("3,5,8"); anything not a number is skipped.
CREATE FUNCTION sch_tta_ids(list text) RETURNS bigint[] LANGUAGE sql IMMUTABLE AS $$
    SELECT coalesce(array_agg(trim(x)::bigint), '{}')
    FROM unnest(string_to_array(coalesce($1, ''), ',')) x WHERE trim(x) ~ '^[0-9]{1,18}$';
$$;

CREATE FUNCTION sch_tta_user_name(userid integer) RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT u.username FROM users u WHERE u.userid = $1;
$$;

-- The time of day of a bound, or NULL when the bound is not set (1900-01-01 00:00).
CREATE FUNCTION sch_tta_time(bound timestamp) RETURNS time LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE WHEN $1 IS NULL OR $1 = '1900-01-01' THEN NULL ELSE $1::time END;
$$;

-- A date bound, or NULL when not set.
CREATE FUNCTION sch_tta_date(bound timestamp) RETURNS date LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE WHEN $1 IS NULL OR $1::date = '1900-01-01' THEN NULL ELSE $1::date END;
$$;

-- Vehicles ----------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_vehicle_insert(vehiclenumber text, vehicletype text, vehiclename text, displayname text,
    description text, registrationdetail text, vehiclecapacity tinyint, isactive boolean, sequencenumber integer,
    tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, createdby integer, OUT vehicleid integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    INSERT INTO vehicle AS v (vehiclenumber, vehicletype, vehiclename, displayname, description, registrationdetail,
        vehiclecapacity, isactive, sequencenumber, tagfield1, tagfield2, tagfield3, tagfield4, createdby)
    VALUES (vehiclenumber, vehicletype, vehiclename, displayname, description, registrationdetail, vehiclecapacity,
        isactive, sequencenumber, tagfield1, tagfield2, tagfield3, tagfield4, createdby)
    RETURNING v.vehicleid INTO vehicleid;
END $$;

CREATE FUNCTION usp_sch_vehicle_update(vehicleid integer, vehiclenumber text, vehicletype text, vehiclename text,
    displayname text, description text, registrationdetail text, vehiclecapacity tinyint, isactive boolean,
    tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, sequencenumber integer, modifyby integer)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE vehicle v SET vehiclenumber = $2, vehicletype = $3, vehiclename = $4, displayname = $5, description = $6,
        registrationdetail = $7, vehiclecapacity = $8, isactive = $9, tagfield1 = $10, tagfield2 = $11,
        tagfield3 = $12, tagfield4 = $13, sequencenumber = $14, modifyby = $15, modifydate = now()
    WHERE v.vehicleid = $1 RETURNING v.vehicleid;
$$;

CREATE FUNCTION sch_tta_vehicles(p_vehicleid integer, p_vehiclenumber text, p_vehicletype text, p_vehiclename text,
    p_displayname text, p_description text, p_registrationdetail text, p_fromcapacity integer, p_tocapacity integer,
    p_isactive boolean, p_showall boolean, p_fromsequence integer, p_tosequence integer, p_tag1 text, p_tag2 text,
    p_tag3 text, p_tag4 text, p_modifyby integer)
RETURNS SETOF vehicle LANGUAGE sql STABLE AS $$
    SELECT v.* FROM vehicle v
    WHERE (p_vehicleid = 0 OR v.vehicleid = p_vehicleid)
      AND (coalesce(p_vehiclenumber, '') = '' OR v.vehiclenumber ILIKE '%' || p_vehiclenumber || '%')
      AND (coalesce(p_vehicletype, '') = '' OR v.vehicletype ILIKE '%' || p_vehicletype || '%')
      AND (coalesce(p_vehiclename, '') = '' OR v.vehiclename ILIKE '%' || p_vehiclename || '%')
      AND (coalesce(p_displayname, '') = '' OR v.displayname ILIKE '%' || p_displayname || '%')
      AND (coalesce(p_description, '') = '' OR v.description ILIKE '%' || p_description || '%')
      AND (coalesce(p_registrationdetail, '') = '' OR v.registrationdetail ILIKE '%' || p_registrationdetail || '%')
      AND (p_fromcapacity = 0 OR v.vehiclecapacity >= p_fromcapacity)
      AND (p_tocapacity = 0 OR v.vehiclecapacity <= p_tocapacity)
      AND (p_showall OR v.isactive = p_isactive)
      AND (p_fromsequence = 0 OR v.sequencenumber >= p_fromsequence)
      AND (p_tosequence = 0 OR v.sequencenumber <= p_tosequence)
      AND (coalesce(p_tag1, '') = '' OR v.tagfield1 ILIKE '%' || p_tag1 || '%')
      AND (coalesce(p_tag2, '') = '' OR v.tagfield2 ILIKE '%' || p_tag2 || '%')
      AND (coalesce(p_tag3, '') = '' OR v.tagfield3 ILIKE '%' || p_tag3 || '%')
      AND (coalesce(p_tag4, '') = '' OR v.tagfield4 ILIKE '%' || p_tag4 || '%')
      AND (p_modifyby = 0 OR v.modifyby = p_modifyby)
    ORDER BY v.sequencenumber, v.vehiclenumber;
$$;

CREATE FUNCTION usp_sch_vehicle_select(vehicleid integer, vehiclenumber text, vehicletype text, vehiclename text,
    displayname text, description text, registrationdetail text, fromvehiclecapacity tinyint,
    tovehiclecapacity tinyint, isactive boolean, showall boolean, fromsequencenumber integer,
    tosequencenumber integer, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, modifyby integer,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT sch_xml('Vehicles', 'Vehicle', (SELECT json_agg(t) FROM (
        SELECT v.vehicleid AS "VehicleID", v.vehiclenumber AS "VehicleNumber", v.vehicletype AS "VehicleType",
               v.vehiclename AS "VehicleName", v.displayname AS "DisplayName", v.description AS "Description",
               v.registrationdetail AS "RegistrationDetail", v.vehiclecapacity AS "Vehiclecapacity",
               v.isactive AS "IsActive", v.sequencenumber AS "SequenceNumber", v.tagfield1 AS "TagField1",
               v.tagfield2 AS "TagField2", v.tagfield3 AS "TagField3", v.tagfield4 AS "TagField4",
               v.createdby AS "CreatedBy", v.createdate AS "CreateDate", v.modifyby AS "ModifyBy",
               v.modifydate AS "ModifyDate"
        FROM sch_tta_vehicles($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, $18) v) t));
$$;

CREATE FUNCTION usp_sch_vehicle_rpt(vehicleid integer, vehiclenumber text, vehicletype text, vehiclename text,
    displayname text, description text, registrationdetail text, fromvehiclecapacity tinyint,
    tovehiclecapacity tinyint, isactive boolean, showall boolean, fromsequencenumber integer,
    tosequencenumber integer, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, modifyby integer)
RETURNS TABLE ("VehicleID" integer, "VehicleNumber" varchar, "VehicleType" varchar, "VehicleName" varchar,
    "DisplayName" varchar, "Description" varchar, "RegistrationDetail" varchar, "Vehiclecapacity" smallint,
    "IsActive" boolean, "SequenceNumber" integer, "TagField1" varchar, "TagField2" varchar, "TagField3" varchar,
    "TagField4" varchar, "CreatedBy" integer, "CreateDate" timestamp, "ModifyBy" integer, "ModifyDate" timestamp,
    "CreatedByUser" varchar, "ModifyByUser" varchar)
LANGUAGE sql STABLE AS $$
    SELECT v.vehicleid, v.vehiclenumber, v.vehicletype, v.vehiclename, v.displayname, v.description,
           v.registrationdetail, v.vehiclecapacity, v.isactive, v.sequencenumber, v.tagfield1, v.tagfield2,
           v.tagfield3, v.tagfield4, v.createdby, v.createdate, v.modifyby, v.modifydate,
           sch_tta_user_name(v.createdby), sch_tta_user_name(v.modifyby)
    FROM sch_tta_vehicles($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, $18) v;
$$;

-- Schedules ---------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_auto_scheduletype_select(scheduletypeid tinyint, usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT sch_xml('Scheduletypes', 'Scheduletype', (SELECT json_agg(t) FROM (
        SELECT s.scheduletypeid AS "ScheduleTypeID", s.scheduletype AS "ScheduleType"
        FROM scheduletype s WHERE ($1 = 0 OR s.scheduletypeid = $1) ORDER BY s.scheduletypeid) t));
$$;

CREATE FUNCTION usp_sch_schedule_insert(scheduletypeid tinyint, schedulename text, displayname text, remark text,
    startdate timestamp, enddate timestamp, weekdays text, departuretime timestamp, arrivaltime timestamp,
    isactive boolean, sequencenumber integer, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text,
    createdby integer, OUT scheduleid integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    INSERT INTO schedule AS s (scheduletypeid, schedulename, displayname, remark, startdate, enddate, weekdays,
        departuretime, arrivaltime, isactive, sequencenumber, tagfield1, tagfield2, tagfield3, tagfield4, createdby)
    VALUES (scheduletypeid, schedulename, displayname, remark, startdate, enddate, weekdays, departuretime,
        arrivaltime, isactive, sequencenumber, tagfield1, tagfield2, tagfield3, tagfield4, createdby)
    RETURNING s.scheduleid INTO scheduleid;
END $$;

CREATE FUNCTION usp_sch_schedule_update(scheduleid integer, scheduletypeid tinyint, schedulename text,
    displayname text, remark text, startdate timestamp, enddate timestamp, weekdays text, departuretime timestamp,
    arrivaltime timestamp, isactive boolean, sequencenumber integer, tagfield1 text, tagfield2 text, tagfield3 text,
    tagfield4 text, modifyby integer)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE schedule s SET scheduletypeid = $2, schedulename = $3, displayname = $4, remark = $5, startdate = $6,
        enddate = $7, weekdays = $8, departuretime = $9, arrivaltime = $10, isactive = $11, sequencenumber = $12,
        tagfield1 = $13, tagfield2 = $14, tagfield3 = $15, tagfield4 = $16, modifyby = $17, modifydate = now()
    WHERE s.scheduleid = $1 RETURNING s.scheduleid;
$$;

CREATE FUNCTION sch_tta_schedules(p_scheduleid integer, p_scheduletypeid smallint, p_schedulename text,
    p_displayname text, p_remark text, p_fromstart timestamp, p_tostart timestamp, p_fromend timestamp,
    p_toend timestamp, p_weekdays text, p_fromdeparture timestamp, p_todeparture timestamp, p_fromarrival timestamp,
    p_toarrival timestamp, p_isactive boolean, p_showall boolean, p_fromsequence integer, p_tosequence integer,
    p_tag1 text, p_tag2 text, p_tag3 text, p_tag4 text, p_modifyby integer)
RETURNS TABLE (s schedule, scheduletype varchar) LANGUAGE sql STABLE AS $$
    SELECT s, y.scheduletype FROM schedule s JOIN scheduletype y ON y.scheduletypeid = s.scheduletypeid
    WHERE (p_scheduleid = 0 OR s.scheduleid = p_scheduleid)
      AND (p_scheduletypeid = 0 OR s.scheduletypeid = p_scheduletypeid)
      AND (coalesce(p_schedulename, '') = '' OR s.schedulename ILIKE '%' || p_schedulename || '%')
      AND (coalesce(p_displayname, '') = '' OR s.displayname ILIKE '%' || p_displayname || '%')
      AND (coalesce(p_remark, '') = '' OR s.remark ILIKE '%' || p_remark || '%')
      AND (sch_tta_date(p_fromstart) IS NULL OR s.startdate >= sch_tta_date(p_fromstart))
      AND (sch_tta_date(p_tostart) IS NULL OR s.startdate::date <= sch_tta_date(p_tostart))
      AND (sch_tta_date(p_fromend) IS NULL OR s.enddate >= sch_tta_date(p_fromend))
      AND (sch_tta_date(p_toend) IS NULL OR s.enddate::date <= sch_tta_date(p_toend))
      AND (coalesce(p_weekdays, '') = '' OR s.weekdays ILIKE '%' || p_weekdays || '%')
      AND (sch_tta_time(p_fromdeparture) IS NULL OR s.departuretime::time >= sch_tta_time(p_fromdeparture))
      AND (sch_tta_time(p_todeparture) IS NULL OR s.departuretime::time <= sch_tta_time(p_todeparture))
      AND (sch_tta_time(p_fromarrival) IS NULL OR s.arrivaltime::time >= sch_tta_time(p_fromarrival))
      AND (sch_tta_time(p_toarrival) IS NULL OR s.arrivaltime::time <= sch_tta_time(p_toarrival))
      AND (p_showall OR s.isactive = p_isactive)
      AND (p_fromsequence = 0 OR s.sequencenumber >= p_fromsequence)
      AND (p_tosequence = 0 OR s.sequencenumber <= p_tosequence)
      AND (coalesce(p_tag1, '') = '' OR s.tagfield1 ILIKE '%' || p_tag1 || '%')
      AND (coalesce(p_tag2, '') = '' OR s.tagfield2 ILIKE '%' || p_tag2 || '%')
      AND (coalesce(p_tag3, '') = '' OR s.tagfield3 ILIKE '%' || p_tag3 || '%')
      AND (coalesce(p_tag4, '') = '' OR s.tagfield4 ILIKE '%' || p_tag4 || '%')
      AND (p_modifyby = 0 OR s.modifyby = p_modifyby)
    ORDER BY s.sequencenumber, s.departuretime::time, s.schedulename;
$$;

CREATE FUNCTION usp_sch_schedule_select(scheduleid integer, scheduletypeid tinyint, schedulename text,
    displayname text, remark text, fromstartdate timestamp, tostartdate timestamp, fromenddate timestamp,
    toenddate timestamp, weekdays text, fromdeparturetime timestamp, todeparturetime timestamp,
    fromarrivaltime timestamp, toarrivaltime timestamp, isactive boolean, showall boolean,
    fromsequencenumber integer, tosequencenumber integer, tagfield1 text, tagfield2 text, tagfield3 text,
    tagfield4 text, modifyby integer, usertype text, search1 text, search2 text, search3 text, search4 text,
    search5 text)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT sch_xml('Schedules', 'Schedule', (SELECT json_agg(t) FROM (
        SELECT (x.s).scheduleid AS "ScheduleID", (x.s).scheduletypeid AS "ScheduleTypeID",
               x.scheduletype AS "ScheduleType", (x.s).schedulename AS "ScheduleName",
               (x.s).displayname AS "DisplayName", (x.s).remark AS "Remark", (x.s).startdate AS "StartDate",
               (x.s).enddate AS "EndDate", (x.s).weekdays AS "Weekdays", (x.s).departuretime AS "DepartureTime",
               (x.s).arrivaltime AS "ArrivalTime", (x.s).isactive AS "IsActive",
               (x.s).sequencenumber AS "SequenceNumber", (x.s).tagfield1 AS "TagField1",
               (x.s).tagfield2 AS "TagField2", (x.s).tagfield3 AS "TagField3", (x.s).tagfield4 AS "TagField4",
               (x.s).createdby AS "CreatedBy", (x.s).createdate AS "CreateDate", (x.s).modifyby AS "ModifyBy",
               (x.s).modifydate AS "ModifyDate"
        FROM sch_tta_schedules($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, $18, $19,
                               $20, $21, $22, $23) x) t));
$$;

CREATE FUNCTION usp_sch_schedule_rpt(scheduleid integer, scheduletypeid tinyint, schedulename text,
    displayname text, remark text, fromstartdate timestamp, tostartdate timestamp, fromenddate timestamp,
    toenddate timestamp, weekdays text, fromdeparturetime timestamp, todeparturetime timestamp,
    fromarrivaltime timestamp, toarrivaltime timestamp, isactive boolean, showall boolean,
    fromsequencenumber integer, tosequencenumber integer, tagfield1 text, tagfield2 text, tagfield3 text,
    tagfield4 text, modifyby integer)
RETURNS TABLE ("ScheduleID" integer, "ScheduleTypeID" smallint, "ScheduleType" varchar, "ScheduleName" varchar,
    "DisplayName" varchar, "Remark" varchar, "DepartureTime" timestamp, "ArrivalTime" timestamp,
    "Weekdays" varchar, "StartDate" timestamp, "EndDate" timestamp, "IsActive" boolean, "SequenceNumber" integer,
    "TagField1" varchar, "TagField2" varchar, "TagField3" varchar, "TagField4" varchar, "CreatedBy" integer,
    "CreateDate" timestamp, "ModifyBy" integer, "ModifyDate" timestamp)
LANGUAGE sql STABLE AS $$
    SELECT (x.s).scheduleid, (x.s).scheduletypeid, x.scheduletype, (x.s).schedulename, (x.s).displayname,
           (x.s).remark, (x.s).departuretime, (x.s).arrivaltime, (x.s).weekdays, (x.s).startdate, (x.s).enddate,
           (x.s).isactive, (x.s).sequencenumber, (x.s).tagfield1, (x.s).tagfield2, (x.s).tagfield3,
           (x.s).tagfield4, (x.s).createdby, (x.s).createdate, (x.s).modifyby, (x.s).modifydate
    FROM sch_tta_schedules($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, $18, $19, $20,
                           $21, $22, $23) x;
$$;

-- Routes (the route table is the fee setup's; its stops are its route-stop fee templates) --------------

CREATE FUNCTION usp_sch_route_insert(routename text, displayname text, remark text, isactive boolean,
    sequencenumber integer, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, createdby integer,
    OUT routeid integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    INSERT INTO route AS r (routename, displayname, remark, isactive, sequencenumber, tagfield1, tagfield2, tagfield3,
        tagfield4, createdby)
    VALUES (routename, displayname, remark, isactive, sequencenumber, tagfield1, tagfield2, tagfield3, tagfield4,
        createdby)
    RETURNING r.routeid INTO routeid;
END $$;

CREATE FUNCTION usp_sch_route_update(routeid integer, routename text, displayname text, remark text,
    isactive boolean, sequencenumber integer, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text,
    modifyby integer)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE route r SET routename = $2, displayname = $3, remark = $4, isactive = $5, sequencenumber = $6,
        tagfield1 = $7, tagfield2 = $8, tagfield3 = $9, tagfield4 = $10, modifyby = $11, modifydate = now()
    WHERE r.routeid = $1 RETURNING r.routeid;
$$;

-- The routes with their stop count, length (the farthest stop) and the students on them now.
CREATE FUNCTION sch_tta_routes(p_routeid integer, p_routename text, p_displayname text, p_remark text,
    p_isactive boolean, p_showall boolean, p_fromsequence integer, p_tosequence integer, p_tag1 text, p_tag2 text,
    p_tag3 text, p_tag4 text, p_modifyby integer)
RETURNS TABLE (r route, stopcount integer, routedistanceinkm numeric, studentcount integer) LANGUAGE sql STABLE AS $$
    SELECT r,
           (SELECT count(*) FROM routestopfeetemplate f WHERE f.routeid = r.routeid AND f.isactive)::integer,
           (SELECT coalesce(max(f.distanceinkmfromcenter), 0) FROM routestopfeetemplate f
             WHERE f.routeid = r.routeid AND f.isactive),
           (SELECT count(DISTINCT v.studentid) FROM studentstopschedulevehicle v
             JOIN routestopfeetemplate f ON f.routestopfeetemplateid = v.routestopfeetemplateid
             WHERE f.routeid = r.routeid AND v.isactive)::integer
    FROM route r
    WHERE (p_routeid = 0 OR r.routeid = p_routeid)
      AND (coalesce(p_routename, '') = '' OR r.routename ILIKE '%' || p_routename || '%')
      AND (coalesce(p_displayname, '') = '' OR r.displayname ILIKE '%' || p_displayname || '%')
      AND (coalesce(p_remark, '') = '' OR r.remark ILIKE '%' || p_remark || '%')
      AND (p_showall OR r.isactive = p_isactive)
      AND (p_fromsequence = 0 OR r.sequencenumber >= p_fromsequence)
      AND (p_tosequence = 0 OR r.sequencenumber <= p_tosequence)
      AND (coalesce(p_tag1, '') = '' OR r.tagfield1 ILIKE '%' || p_tag1 || '%')
      AND (coalesce(p_tag2, '') = '' OR r.tagfield2 ILIKE '%' || p_tag2 || '%')
      AND (coalesce(p_tag3, '') = '' OR r.tagfield3 ILIKE '%' || p_tag3 || '%')
      AND (coalesce(p_tag4, '') = '' OR r.tagfield4 ILIKE '%' || p_tag4 || '%')
      AND (p_modifyby = 0 OR r.modifyby = p_modifyby)
    ORDER BY r.sequencenumber, r.routename;
$$;

CREATE FUNCTION usp_sch_route_select(routeid integer, routename text, displayname text, remark text,
    isactive boolean, showall boolean, fromsequencenumber integer, tosequencenumber integer, tagfield1 text,
    tagfield2 text, tagfield3 text, tagfield4 text, modifyby integer)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT sch_xml('Routes', 'Route', (SELECT json_agg(t) FROM (
        SELECT (x.r).routeid AS "RouteID", (x.r).routename AS "RouteName", (x.r).displayname AS "DisplayName",
               (x.r).remark AS "Remark", (x.r).isactive AS "IsActive", (x.r).sequencenumber AS "SequenceNumber",
               (x.r).tagfield1 AS "TagField1", (x.r).tagfield1 AS "RouteDirection", (x.r).tagfield2 AS "TagField2",
               (x.r).tagfield3 AS "TagField3", (x.r).tagfield4 AS "TagField4", (x.r).createdby AS "CreatedBy",
               (x.r).createdate AS "CreateDate", (x.r).modifyby AS "ModifyBy", (x.r).modifydate AS "ModifyDate",
               x.stopcount AS "StopCount", x.routedistanceinkm AS "RouteDistanceInKM", x.studentcount AS "StudentCount"
        FROM sch_tta_routes($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13) x) t));
$$;

-- RouteRpt passes the route's direction as TagField1.
CREATE FUNCTION usp_sch_route_rpt(routeid integer, routename text, displayname text, remark text,
    isactive boolean, showall boolean, fromsequencenumber integer, tosequencenumber integer, tagfield1 text,
    tagfield2 text, tagfield3 text, tagfield4 text, modifyby integer)
RETURNS TABLE ("RouteID" integer, "RouteName" varchar, "DisplayName" varchar, "Remark" varchar,
    "IsActive" boolean, "SequenceNumber" integer, "TagField1" varchar, "TagField2" varchar, "TagField3" varchar,
    "TagField4" varchar, "CreatedBy" integer, "CreateDate" timestamp, "ModifyBy" integer, "ModifyDate" timestamp,
    "CreatedByUser" varchar, "ModifyByUser" varchar, "StopCount" integer, "RouteDistanceInKM" numeric,
    "StudentCount" integer)
LANGUAGE sql STABLE AS $$
    SELECT (x.r).routeid, (x.r).routename, (x.r).displayname, (x.r).remark, (x.r).isactive, (x.r).sequencenumber,
           (x.r).tagfield1, (x.r).tagfield2, (x.r).tagfield3, (x.r).tagfield4, (x.r).createdby, (x.r).createdate,
           (x.r).modifyby, (x.r).modifydate, sch_tta_user_name((x.r).createdby), sch_tta_user_name((x.r).modifyby),
           x.stopcount, x.routedistanceinkm, x.studentcount
    FROM sch_tta_routes($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13) x;
$$;

-- Stops -------------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_stop_insert(stopname text, displayname text, remark text, isactive boolean,
    distanceinkmfromcenter numeric, timeinhourfromcenter numeric, sequencenumber integer, tagfield1 text,
    tagfield2 text, tagfield3 text, tagfield4 text, createdby integer, OUT stopid integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    INSERT INTO stop AS s (stopname, displayname, remark, isactive, distanceinkmfromcenter, timeinhourfromcenter,
        sequencenumber, tagfield1, tagfield2, tagfield3, tagfield4, createdby)
    VALUES (stopname, displayname, remark, isactive, distanceinkmfromcenter, timeinhourfromcenter, sequencenumber,
        tagfield1, tagfield2, tagfield3, tagfield4, createdby)
    RETURNING s.stopid INTO stopid;
END $$;

CREATE FUNCTION usp_sch_stop_update(stopid integer, stopname text, displayname text, remark text, isactive boolean,
    distanceinkmfromcenter numeric, timeinhourfromcenter numeric, sequencenumber integer, tagfield1 text,
    tagfield2 text, tagfield3 text, tagfield4 text, modifyby integer)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE stop s SET stopname = $2, displayname = $3, remark = $4, isactive = $5, distanceinkmfromcenter = $6,
        timeinhourfromcenter = $7, sequencenumber = $8, tagfield1 = $9, tagfield2 = $10, tagfield3 = $11,
        tagfield4 = $12, modifyby = $13, modifydate = now()
    WHERE s.stopid = $1 RETURNING s.stopid;
$$;

-- The stops with the students getting on there now.
CREATE FUNCTION sch_tta_stops(p_stopid integer, p_stopname text, p_displayname text, p_remark text,
    p_isactive boolean, p_showall boolean, p_fromdistance numeric, p_todistance numeric, p_fromtime numeric,
    p_totime numeric, p_fromsequence integer, p_tosequence integer, p_tag1 text, p_tag2 text, p_tag3 text,
    p_tag4 text, p_modifyby integer)
RETURNS TABLE (s stop, studentcount integer) LANGUAGE sql STABLE AS $$
    SELECT s, (SELECT count(DISTINCT v.studentid) FROM studentstopschedulevehicle v
                JOIN routestopfeetemplate f ON f.routestopfeetemplateid = v.routestopfeetemplateid
                WHERE f.stopid = s.stopid AND v.isactive)::integer
    FROM stop s
    WHERE (p_stopid = 0 OR s.stopid = p_stopid)
      AND (coalesce(p_stopname, '') = '' OR s.stopname ILIKE '%' || p_stopname || '%')
      AND (coalesce(p_displayname, '') = '' OR s.displayname ILIKE '%' || p_displayname || '%')
      AND (coalesce(p_remark, '') = '' OR s.remark ILIKE '%' || p_remark || '%')
      AND (p_showall OR s.isactive = p_isactive)
      AND (coalesce(p_fromdistance, 0) = 0 OR s.distanceinkmfromcenter >= p_fromdistance)
      AND (coalesce(p_todistance, 0) = 0 OR s.distanceinkmfromcenter <= p_todistance)
      AND (coalesce(p_fromtime, 0) = 0 OR s.timeinhourfromcenter >= p_fromtime)
      AND (coalesce(p_totime, 0) = 0 OR s.timeinhourfromcenter <= p_totime)
      AND (p_fromsequence = 0 OR s.sequencenumber >= p_fromsequence)
      AND (p_tosequence = 0 OR s.sequencenumber <= p_tosequence)
      AND (coalesce(p_tag1, '') = '' OR s.tagfield1 ILIKE '%' || p_tag1 || '%')
      AND (coalesce(p_tag2, '') = '' OR s.tagfield2 ILIKE '%' || p_tag2 || '%')
      AND (coalesce(p_tag3, '') = '' OR s.tagfield3 ILIKE '%' || p_tag3 || '%')
      AND (coalesce(p_tag4, '') = '' OR s.tagfield4 ILIKE '%' || p_tag4 || '%')
      AND (p_modifyby = 0 OR s.modifyby = p_modifyby)
    ORDER BY s.sequencenumber, s.distanceinkmfromcenter, s.stopname;
$$;

CREATE FUNCTION usp_sch_stop_select(stopid integer, stopname text, displayname text, remark text, isactive boolean,
    showall boolean, fromdistanceinkmfromcenter numeric, todistanceinkmfromcenter numeric,
    fromtimeinhourfromcenter numeric, totimeinhourfromcenter numeric, fromsequencenumber integer,
    tosequencenumber integer, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, modifyby integer,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT sch_xml('Stops', 'Stop', (SELECT json_agg(t) FROM (
        SELECT (x.s).stopid AS "StopID", (x.s).stopname AS "StopName", (x.s).displayname AS "DisplayName",
               (x.s).remark AS "Remark", (x.s).isactive AS "IsActive",
               (x.s).distanceinkmfromcenter AS "DistanceInKmFromCenter",
               (x.s).timeinhourfromcenter AS "TimeInHourFromCenter", (x.s).sequencenumber AS "SequenceNumber",
               (x.s).tagfield1 AS "TagField1", (x.s).tagfield2 AS "TagField2", (x.s).tagfield3 AS "TagField3",
               (x.s).tagfield4 AS "TagField4", (x.s).createdby AS "CreatedBy", (x.s).createdate AS "CreateDate",
               (x.s).modifyby AS "ModifyBy", (x.s).modifydate AS "ModifyDate", x.studentcount AS "StudentCount"
        FROM sch_tta_stops($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17) x) t));
$$;

CREATE FUNCTION usp_sch_stop_rpt(stopid integer, stopname text, displayname text, remark text, isactive boolean,
    showall boolean, fromdistanceinkmfromcenter numeric, todistanceinkmfromcenter numeric,
    fromtimeinhourfromcenter numeric, totimeinhourfromcenter numeric, fromsequencenumber integer,
    tosequencenumber integer, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, modifyby integer)
RETURNS TABLE ("StopID" integer, "StopName" varchar, "DisplayName" varchar, "IsActive" boolean,
    "DistanceInKmFromCenter" numeric, "TimeInHourFromCenter" numeric, "SequenceNumber" integer, "Remark" varchar,
    "TagField1" varchar, "TagField2" varchar, "TagField3" varchar, "TagField4" varchar, "CreatedBy" integer,
    "CreateDate" timestamp, "ModifyBy" integer, "ModifyDate" timestamp, "StudentCount" integer)
LANGUAGE sql STABLE AS $$
    SELECT (x.s).stopid, (x.s).stopname, (x.s).displayname, (x.s).isactive, (x.s).distanceinkmfromcenter,
           (x.s).timeinhourfromcenter, (x.s).sequencenumber, (x.s).remark, (x.s).tagfield1, (x.s).tagfield2,
           (x.s).tagfield3, (x.s).tagfield4, (x.s).createdby, (x.s).createdate, (x.s).modifyby, (x.s).modifydate,
           x.studentcount
    FROM sch_tta_stops($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17) x;
$$;

-- Runs: a vehicle on a schedule and a route with its driver ----------------------------------------------

-- One row per run with its route, vehicle, schedule and driver, the stops of its route and the students
-- riding it now.
CREATE FUNCTION sch_tta_runs()
RETURNS TABLE (d vehicleschedulerouteDriver, routename varchar, routedisplayname varchar, routedirection varchar,
    vehiclenumber varchar, vehicletype varchar, vehiclename varchar, vehicledisplayname varchar,
    vehiclecapacity smallint, schedulename varchar, scheduledisplayname varchar, schedulestartdate timestamp,
    scheduleenddate timestamp, departuretime timestamp, arrivaltime timestamp, drivername text, stopcount integer,
    routedistanceinkm numeric, studentcount integer)
LANGUAGE sql STABLE AS $$
    SELECT d, r.routename, r.displayname, r.tagfield1, v.vehiclenumber, v.vehicletype, v.vehiclename, v.displayname,
           v.vehiclecapacity, s.schedulename, s.displayname, s.startdate, s.enddate, s.departuretime, s.arrivaltime,
           sch_tta_admission_name(d.driverid),
           (SELECT count(*) FROM routestopfeetemplate f WHERE f.routeid = d.routeid AND f.isactive)::integer,
           (SELECT coalesce(max(f.distanceinkmfromcenter), 0) FROM routestopfeetemplate f
             WHERE f.routeid = d.routeid AND f.isactive),
           (SELECT count(DISTINCT x.studentid) FROM studentstopschedulevehicle x
             WHERE x.vehicleschedulerouteDriverid = d.vehicleschedulerouteDriverid AND x.isactive)::integer
    FROM vehicleschedulerouteDriver d
    JOIN route r ON r.routeid = d.routeid
    JOIN vehicle v ON v.vehicleid = d.vehicleid
    JOIN schedule s ON s.scheduleid = d.scheduleid;
$$;

-- Saves a run: VehicleScheduleRouteDriverID above 0 updates it; otherwise a run of the same vehicle,
-- schedule, route and driver that is already there is not entered twice: its key comes back with the
-- combination told in DbMsg; else the run is entered.
CREATE FUNCTION usp_sch_vehicleschedulerouteDriver_insert(INOUT vehicleschedulerouteDriverid integer,
    routeid integer, vehicleid integer, scheduleid integer, driverid integer, remark text, isactive boolean,
    sequencenumber integer, startdate timestamp, enddate timestamp, tagfield1 text, tagfield2 text, tagfield3 text,
    tagfield4 text, createdby integer, OUT dbmsg text)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    existing integer;
BEGIN
    dbmsg := '';
    IF coalesce(vehicleschedulerouteDriverid, 0) > 0 THEN
        UPDATE vehicleschedulerouteDriver AS d SET routeid = routeid, vehicleid = vehicleid, scheduleid = scheduleid,
            driverid = nullif(driverid, 0), remark = remark, isactive = isactive, sequencenumber = sequencenumber,
            startdate = startdate, enddate = enddate, tagfield1 = tagfield1, tagfield2 = tagfield2,
            tagfield3 = tagfield3, tagfield4 = tagfield4, modifyby = createdby, modifydate = now()
        WHERE d.vehicleschedulerouteDriverid = vehicleschedulerouteDriverid;
        RETURN;
    END IF;
    SELECT d.vehicleschedulerouteDriverid INTO existing FROM vehicleschedulerouteDriver d
    WHERE d.routeid = routeid AND d.vehicleid = vehicleid AND d.scheduleid = scheduleid
      AND d.driverid IS NOT DISTINCT FROM nullif(driverid, 0)
    ORDER BY d.vehicleschedulerouteDriverid LIMIT 1;
    IF existing IS NOT NULL THEN
        vehicleschedulerouteDriverid := existing;
        SELECT concat_ws(' / ', x.vehiclenumber, x.schedulename, x.routename, x.drivername) INTO dbmsg
        FROM sch_tta_runs() x WHERE (x.d).vehicleschedulerouteDriverid = existing;
        RETURN;
    END IF;
    INSERT INTO vehicleschedulerouteDriver AS d (routeid, vehicleid, scheduleid, driverid, remark, isactive,
        sequencenumber, startdate, enddate, tagfield1, tagfield2, tagfield3, tagfield4, createdby)
    VALUES (routeid, vehicleid, scheduleid, nullif(driverid, 0), remark, isactive, sequencenumber, startdate, enddate,
        tagfield1, tagfield2, tagfield3, tagfield4, createdby)
    RETURNING d.vehicleschedulerouteDriverid INTO vehicleschedulerouteDriverid;
END $$;

CREATE FUNCTION usp_sch_vehicleschedulerouteDriver_update(vehicleschedulerouteDriverid integer, routeid integer,
    vehicleid integer, scheduleid integer, driverid integer, remark text, isactive boolean, sequencenumber integer,
    startdate timestamp, enddate timestamp, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text,
    modifyby integer)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE vehicleschedulerouteDriver d SET routeid = $2, vehicleid = $3, scheduleid = $4, driverid = nullif($5, 0),
        remark = $6, isactive = $7, sequencenumber = $8, startdate = $9, enddate = $10, tagfield1 = $11,
        tagfield2 = $12, tagfield3 = $13, tagfield4 = $14, modifyby = $15, modifydate = now()
    WHERE d.vehicleschedulerouteDriverid = $1 RETURNING d.vehicleschedulerouteDriverid;
$$;

-- ShowUniqueData 'Route', 'Vehicle', 'Schedule' or 'Driver' lists each of those once (its first run).
CREATE FUNCTION usp_sch_vehicleschedulerouteDriver_select(vehicleschedulerouteDriverid integer, routeid integer,
    vehicleid integer, scheduleid integer, driverid integer, remark text, isactive boolean, showall boolean,
    fromsequencenumber integer, tosequencenumber integer, fromstartdate timestamp, tostartdate timestamp,
    fromenddate timestamp, toenddate timestamp, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text,
    modifyby integer, showuniquedata text, usertype text, search1 text, search2 text, search3 text, search4 text,
    search5 text)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT sch_xml('VehicleScheduleRouteDrivers', 'VehicleScheduleRouteDriver', (SELECT json_agg(t) FROM (
        SELECT DISTINCT ON (CASE coalesce($20, '') WHEN 'Route' THEN (x.d).routeid WHEN 'Vehicle' THEN (x.d).vehicleid
                                WHEN 'Schedule' THEN (x.d).scheduleid WHEN 'Driver' THEN (x.d).driverid
                                ELSE (x.d).vehicleschedulerouteDriverid END)
               (x.d).vehicleschedulerouteDriverid AS "VehicleScheduleRouteDriverID", (x.d).routeid AS "RouteID",
               x.routename AS "RouteName", x.routedirection AS "RouteDirection", (x.d).vehicleid AS "VehicleID",
               x.vehiclenumber AS "VehicleNumber", x.vehiclename AS "VehicleName", (x.d).scheduleid AS "ScheduleID",
               x.schedulename AS "ScheduleName", x.departuretime AS "DepartureTime", x.arrivaltime AS "ArrivalTime",
               (x.d).driverid AS "DriverID", x.drivername AS "DriverName", (x.d).remark AS "Remark",
               (x.d).isactive AS "IsActive", (x.d).sequencenumber AS "SequenceNumber",
               (x.d).startdate AS "StartDate", (x.d).enddate AS "EndDate", (x.d).tagfield1 AS "TagField1",
               (x.d).tagfield2 AS "TagField2", (x.d).tagfield3 AS "TagField3", (x.d).tagfield4 AS "TagField4",
               x.studentcount AS "StudentCount", x.vehiclecapacity AS "VehicleCapacity"
        FROM sch_tta_runs() x
        WHERE ($1 = 0 OR (x.d).vehicleschedulerouteDriverid = $1)
          AND ($2 = 0 OR (x.d).routeid = $2)
          AND ($3 = 0 OR (x.d).vehicleid = $3)
          AND ($4 = 0 OR (x.d).scheduleid = $4)
          AND ($5 = 0 OR (x.d).driverid = $5)
          AND (coalesce($6, '') = '' OR (x.d).remark ILIKE '%' || $6 || '%')
          AND ($8 OR (x.d).isactive = $7)
          AND ($9 = 0 OR (x.d).sequencenumber >= $9)
          AND ($10 = 0 OR (x.d).sequencenumber <= $10)
          AND (sch_tta_date($11) IS NULL OR (x.d).startdate >= sch_tta_date($11))
          AND (sch_tta_date($12) IS NULL OR (x.d).startdate::date <= sch_tta_date($12))
          AND (sch_tta_date($13) IS NULL OR (x.d).enddate >= sch_tta_date($13))
          AND (sch_tta_date($14) IS NULL OR (x.d).enddate::date <= sch_tta_date($14))
          AND (coalesce($15, '') = '' OR (x.d).tagfield1 ILIKE '%' || $15 || '%')
          AND (coalesce($16, '') = '' OR (x.d).tagfield2 ILIKE '%' || $16 || '%')
          AND (coalesce($17, '') = '' OR (x.d).tagfield3 ILIKE '%' || $17 || '%')
          AND (coalesce($18, '') = '' OR (x.d).tagfield4 ILIKE '%' || $18 || '%')
          AND ($19 = 0 OR (x.d).modifyby = $19)
        ORDER BY CASE coalesce($20, '') WHEN 'Route' THEN (x.d).routeid WHEN 'Vehicle' THEN (x.d).vehicleid
                      WHEN 'Schedule' THEN (x.d).scheduleid WHEN 'Driver' THEN (x.d).driverid
                      ELSE (x.d).vehicleschedulerouteDriverid END, (x.d).vehicleschedulerouteDriverid) t));
$$;

CREATE FUNCTION usp_sch_vehicleschedulerouteDriver_rpt(vehicleschedulerouteDriverid integer, route text,
    vehicle text, schedule text, driver text, remark text, isactive boolean, showall boolean,
    fromsequencenumber integer, tosequencenumber integer, fromstartdate timestamp, tostartdate timestamp,
    fromenddate timestamp, toenddate timestamp, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text,
    modifyby integer)
RETURNS TABLE ("VehicleScheduleRouteDriverID" integer, "RouteName" varchar, "RouteDisplayName" varchar,
    "RouteDirection" varchar, "VehicleNumber" varchar, "VehicleType" varchar, "VehicleName" varchar,
    "VehicleDisplayName" varchar, "VehicleCapacity" integer, "ScheduleName" varchar,
    "ScheduleDisplayName" varchar, "ScheduleStartDate" timestamp, "ScheduleEndDate" timestamp,
    "DepartureTime" timestamp, "ArrivalTime" timestamp, "DriverName" text, "StartDate" timestamp,
    "EndDate" timestamp, "IsActive" boolean, "SequenceNumber" integer, "Remark" varchar, "TagField1" varchar,
    "TagField2" varchar, "TagField3" varchar, "TagField4" varchar, "CreateDate" timestamp, "ModifyDate" timestamp,
    "StopCount" integer, "RouteDistanceInKM" numeric, "StudentCount" integer)
LANGUAGE sql STABLE AS $$
    SELECT (x.d).vehicleschedulerouteDriverid, x.routename, x.routedisplayname, x.routedirection, x.vehiclenumber,
           x.vehicletype, x.vehiclename, x.vehicledisplayname, x.vehiclecapacity::integer, x.schedulename,
           x.scheduledisplayname, x.schedulestartdate, x.scheduleenddate, x.departuretime, x.arrivaltime,
           x.drivername, (x.d).startdate, (x.d).enddate, (x.d).isactive, (x.d).sequencenumber, (x.d).remark,
           (x.d).tagfield1, (x.d).tagfield2, (x.d).tagfield3, (x.d).tagfield4, (x.d).createdate, (x.d).modifydate,
           x.stopcount, x.routedistanceinkm, x.studentcount
    FROM sch_tta_runs() x
    WHERE ($1 = 0 OR (x.d).vehicleschedulerouteDriverid = $1)
      AND (sch_tta_ids($2) = '{}' OR (x.d).routeid = ANY (sch_tta_ids($2)))
      AND (sch_tta_ids($3) = '{}' OR (x.d).vehicleid = ANY (sch_tta_ids($3)))
      AND (sch_tta_ids($4) = '{}' OR (x.d).scheduleid = ANY (sch_tta_ids($4)))
      AND (sch_tta_ids($5) = '{}' OR (x.d).driverid = ANY (sch_tta_ids($5)))
      AND (coalesce($6, '') = '' OR (x.d).remark ILIKE '%' || $6 || '%')
      AND ($8 OR (x.d).isactive = $7)
      AND ($9 = 0 OR (x.d).sequencenumber >= $9)
      AND ($10 = 0 OR (x.d).sequencenumber <= $10)
      AND (sch_tta_date($11) IS NULL OR (x.d).startdate >= sch_tta_date($11))
      AND (sch_tta_date($12) IS NULL OR (x.d).startdate::date <= sch_tta_date($12))
      AND (sch_tta_date($13) IS NULL OR (x.d).enddate >= sch_tta_date($13))
      AND (sch_tta_date($14) IS NULL OR (x.d).enddate::date <= sch_tta_date($14))
      AND (coalesce($15, '') = '' OR (x.d).tagfield1 ILIKE '%' || $15 || '%')
      AND (coalesce($16, '') = '' OR (x.d).tagfield2 ILIKE '%' || $16 || '%')
      AND (coalesce($17, '') = '' OR (x.d).tagfield3 ILIKE '%' || $17 || '%')
      AND (coalesce($18, '') = '' OR (x.d).tagfield4 ILIKE '%' || $18 || '%')
      AND ($19 = 0 OR (x.d).modifyby = $19)
    ORDER BY x.routename, x.departuretime::time, x.vehiclenumber;
$$;

-- Students' stops ---------------------------------------------------------------------------------------

-- Saves a student's stop on a run: StudentStopScheduleVehicleID above 0 updates it, else it is entered.
CREATE FUNCTION usp_sch_studentstopschedulevehicle_insert(INOUT studentstopschedulevehicleid integer,
    studentid bigint, routestopfeetemplateid integer, vehicleschedulerouteDriverid integer, remark text,
    isactive boolean, sequencenumber integer, startdate timestamp, enddate timestamp, tagfield1 text,
    tagfield2 text, tagfield3 text, tagfield4 text, createdby integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF coalesce(studentstopschedulevehicleid, 0) > 0 THEN
        UPDATE studentstopschedulevehicle AS x SET studentid = studentid, routestopfeetemplateid = routestopfeetemplateid,
            vehicleschedulerouteDriverid = vehicleschedulerouteDriverid, remark = remark, isactive = isactive,
            sequencenumber = sequencenumber, startdate = startdate, enddate = enddate, tagfield1 = tagfield1,
            tagfield2 = tagfield2, tagfield3 = tagfield3, tagfield4 = tagfield4, modifyby = createdby,
            modifydate = now()
        WHERE x.studentstopschedulevehicleid = studentstopschedulevehicleid;
        RETURN;
    END IF;
    INSERT INTO studentstopschedulevehicle AS x (studentid, routestopfeetemplateid, vehicleschedulerouteDriverid,
        remark, isactive, sequencenumber, startdate, enddate, tagfield1, tagfield2, tagfield3, tagfield4, createdby)
    VALUES (studentid, routestopfeetemplateid, vehicleschedulerouteDriverid, remark, isactive, sequencenumber,
        startdate, enddate, tagfield1, tagfield2, tagfield3, tagfield4, createdby)
    RETURNING x.studentstopschedulevehicleid INTO studentstopschedulevehicleid;
END $$;

CREATE FUNCTION usp_sch_studentstopschedulevehicle_update(studentstopschedulevehicleid integer, studentid bigint,
    routestopfeetemplateid integer, vehicleschedulerouteDriverid integer, remark text, isactive boolean,
    sequencenumber integer, startdate timestamp, enddate timestamp, tagfield1 text, tagfield2 text, tagfield3 text,
    tagfield4 text, modifyby integer)
RETURNS SETOF integer LANGUAGE sql AS $$
    UPDATE studentstopschedulevehicle x SET studentid = $2, routestopfeetemplateid = $3,
        vehicleschedulerouteDriverid = $4, remark = $5, isactive = $6, sequencenumber = $7, startdate = $8,
        enddate = $9, tagfield1 = $10, tagfield2 = $11, tagfield3 = $12, tagfield4 = $13, modifyby = $14,
        modifydate = now()
    WHERE x.studentstopschedulevehicleid = $1 RETURNING x.studentstopschedulevehicleid;
$$;

-- One row per student's stop with the student (and the class of the student's latest admission), the stop
-- and its fee template (its amount: the template's live lines), and the run.
CREATE FUNCTION sch_tta_student_stops()
RETURNS TABLE (x studentstopschedulevehicle, firstname varchar, lastname varchar, fathername varchar,
    fullname text, enrollmentno varchar, boardgrade text, routeid integer, stopid integer, stopname varchar,
    stopdisplayname varchar, distanceinkmfromcenter numeric, timeinhourfromcenter numeric, feetemplateid integer,
    feetemplatename varchar, feetemplateamount numeric, run_vehicleid integer, run_scheduleid integer,
    run_driverid bigint, routename varchar, routedisplayname varchar, routedirection varchar,
    vehiclenumber varchar, vehicletype varchar, vehiclename varchar, vehicledisplayname varchar,
    vehiclecapacity smallint, schedulename varchar, scheduledisplayname varchar, schedulestartdate timestamp,
    scheduleenddate timestamp, departuretime timestamp, arrivaltime timestamp, drivername text)
LANGUAGE sql STABLE AS $$
    SELECT x, st.firstname, st.lastname, st.fathername, trim(st.firstname || ' ' || coalesce(st.lastname, '')),
           ad.enrollmentno, ad.boardgrade, f.routeid, f.stopid, sp.stopname, sp.displayname,
           f.distanceinkmfromcenter, f.timeinhourfromcenter, f.feetemplateid, ft.name,
           (SELECT coalesce(sum(l.amount), 0) FROM feetemplatedetail l
             WHERE l.feetemplateid = f.feetemplateid AND NOT l.cancelledentry),
           (r.d).vehicleid, (r.d).scheduleid, (r.d).driverid, r.routename, r.routedisplayname, r.routedirection,
           r.vehiclenumber, r.vehicletype, r.vehiclename, r.vehicledisplayname, r.vehiclecapacity, r.schedulename,
           r.scheduledisplayname, r.schedulestartdate, r.scheduleenddate, r.departuretime, r.arrivaltime, r.drivername
    FROM studentstopschedulevehicle x
    JOIN student st ON st.studentid = x.studentid
    JOIN routestopfeetemplate f ON f.routestopfeetemplateid = x.routestopfeetemplateid
    JOIN stop sp ON sp.stopid = f.stopid
    LEFT JOIN feetemplate ft ON ft.feetemplateid = f.feetemplateid
    JOIN sch_tta_runs() r ON (r.d).vehicleschedulerouteDriverid = x.vehicleschedulerouteDriverid
    LEFT JOIN LATERAL (
        SELECT a.enrollmentno, b.boardname || ' ' || c.classname AS boardgrade
        FROM admission a
        JOIN boardclass bc ON bc.boardclassid = a.boardclassid
        JOIN class c ON c.classid = bc.classid
        JOIN schoolyearboard yb ON yb.schoolyearboardid = bc.schoolyearboardid
        JOIN board b ON b.boardid = yb.boardid
        WHERE a.studentid = x.studentid ORDER BY a.isactive DESC, a.admissionid DESC LIMIT 1) ad ON true;
$$;

-- ShowUniqueStudents lists each student once (the first stop entered).
CREATE FUNCTION usp_sch_studentstopschedulevehicle_select(studentstopschedulevehicleid integer, studentid bigint,
    routestopfeetemplateid integer, vehicleschedulerouteDriverid integer, routeid integer, vehicleid integer,
    scheduleid integer, driverid integer, flightno text, remark text, isactive boolean, showall boolean,
    fromsequencenumber integer, tosequencenumber integer, fromstartdate timestamp, tostartdate timestamp,
    fromenddate timestamp, toenddate timestamp, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text,
    modifyby integer, showuniquestudents boolean, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text)
RETURNS text LANGUAGE sql STABLE AS $$
    SELECT sch_xml('StudentStopScheduleVehicles', 'StudentStopScheduleVehicle', (SELECT json_agg(t) FROM (
        SELECT DISTINCT ON (CASE WHEN $24 THEN (s.x).studentid ELSE (s.x).studentstopschedulevehicleid END)
               (s.x).studentstopschedulevehicleid AS "StudentStopScheduleVehicleID", (s.x).studentid AS "StudentID",
               s.fullname AS "FullName", s.enrollmentno AS "EnrollmentNo", s.boardgrade AS "BoardGrade",
               (s.x).routestopfeetemplateid AS "RouteStopFeetemplateID", s.routeid AS "RouteID",
               s.routename AS "RouteName", s.stopid AS "StopID", s.stopname AS "StopName",
               s.feetemplateid AS "FeeTemplateID", s.feetemplatename AS "FeeTemplateName",
               (s.x).vehicleschedulerouteDriverid AS "VehicleScheduleRouteDriverID", s.run_vehicleid AS "VehicleID",
               s.vehiclenumber AS "VehicleNumber", s.run_scheduleid AS "ScheduleID", s.schedulename AS "ScheduleName",
               s.run_driverid AS "DriverID", s.drivername AS "DriverName", (s.x).tagfield1 AS "FlightNo",
               (s.x).remark AS "Remark", (s.x).isactive AS "IsActive", (s.x).sequencenumber AS "SequenceNumber",
               (s.x).startdate AS "StartDate", (s.x).enddate AS "EndDate", (s.x).tagfield1 AS "TagField1",
               (s.x).tagfield2 AS "TagField2", (s.x).tagfield3 AS "TagField3", (s.x).tagfield4 AS "TagField4"
        FROM sch_tta_student_stops() s
        WHERE ($1 = 0 OR (s.x).studentstopschedulevehicleid = $1)
          AND ($2 = 0 OR (s.x).studentid = $2)
          AND ($3 = 0 OR (s.x).routestopfeetemplateid = $3)
          AND ($4 = 0 OR (s.x).vehicleschedulerouteDriverid = $4)
          AND ($5 = 0 OR s.routeid = $5)
          AND ($6 = 0 OR s.run_vehicleid = $6)
          AND ($7 = 0 OR s.run_scheduleid = $7)
          AND ($8 = 0 OR s.run_driverid = $8)
          AND (coalesce($9, '') = '' OR (s.x).tagfield1 ILIKE '%' || $9 || '%')
          AND (coalesce($10, '') = '' OR (s.x).remark ILIKE '%' || $10 || '%')
          AND ($12 OR (s.x).isactive = $11)
          AND ($13 = 0 OR (s.x).sequencenumber >= $13)
          AND ($14 = 0 OR (s.x).sequencenumber <= $14)
          AND (sch_tta_date($15) IS NULL OR (s.x).startdate >= sch_tta_date($15))
          AND (sch_tta_date($16) IS NULL OR (s.x).startdate::date <= sch_tta_date($16))
          AND (sch_tta_date($17) IS NULL OR (s.x).enddate >= sch_tta_date($17))
          AND (sch_tta_date($18) IS NULL OR (s.x).enddate::date <= sch_tta_date($18))
          AND (coalesce($19, '') = '' OR (s.x).tagfield1 ILIKE '%' || $19 || '%')
          AND (coalesce($20, '') = '' OR (s.x).tagfield2 ILIKE '%' || $20 || '%')
          AND (coalesce($21, '') = '' OR (s.x).tagfield3 ILIKE '%' || $21 || '%')
          AND (coalesce($22, '') = '' OR (s.x).tagfield4 ILIKE '%' || $22 || '%')
          AND ($23 = 0 OR (s.x).modifyby = $23)
        ORDER BY CASE WHEN $24 THEN (s.x).studentid ELSE (s.x).studentstopschedulevehicleid END,
                 (s.x).studentstopschedulevehicleid) t));
$$;

CREATE FUNCTION usp_sch_studentstopschedulevehicle_rpt(studentstopschedulevehicleid integer, student text,
    routestopfeetemplate text, vehicleschedulerouteDriver text, route text, vehicle text, schedule text,
    driver text, flightno text, remark text, isactive boolean, showall boolean, fromsequencenumber integer,
    tosequencenumber integer, fromstartdate timestamp, tostartdate timestamp, fromenddate timestamp,
    toenddate timestamp, tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, modifyby integer)
RETURNS TABLE ("StudentStopScheduleVehicleID" integer, "StudentID" bigint, "Firstname" varchar,
    "Lastname" varchar, "Fathername" varchar, "FullName" text, "EnrollmentNo" varchar, "BoardGrade" text,
    "StopName" varchar, "StopDisplayName" varchar, "DistanceInKmFromCenter" numeric, "TimeInHourFromCenter" numeric,
    "FeeTemplateName" varchar, "FeeTemplateAmount" numeric, "RouteName" varchar, "RouteDisplayName" varchar,
    "RouteDirection" varchar, "VehicleNumber" varchar, "VehicleType" varchar, "VehicleName" varchar,
    "VehicleDisplayName" varchar, "VehicleCapacity" integer, "ScheduleName" varchar, "ScheduleDisplayName" varchar,
    "ScheduleStartDate" timestamp, "ScheduleEndDate" timestamp, "DepartureTime" timestamp, "ArrivalTime" timestamp,
    "DriverName" text, "FlightNo" varchar, "IsActive" boolean, "SequenceNumber" integer, "StartDate" timestamp,
    "EndDate" timestamp, "Remark" varchar, "TagField1" varchar, "TagField2" varchar, "TagField3" varchar,
    "TagField4" varchar, "CreateDate" timestamp, "ModifyDate" timestamp)
LANGUAGE sql STABLE AS $$
    SELECT (s.x).studentstopschedulevehicleid, (s.x).studentid, s.firstname, s.lastname, s.fathername, s.fullname,
           s.enrollmentno, s.boardgrade, s.stopname, s.stopdisplayname, s.distanceinkmfromcenter,
           s.timeinhourfromcenter, s.feetemplatename, s.feetemplateamount, s.routename, s.routedisplayname,
           s.routedirection, s.vehiclenumber, s.vehicletype, s.vehiclename, s.vehicledisplayname,
           s.vehiclecapacity::integer, s.schedulename, s.scheduledisplayname, s.schedulestartdate, s.scheduleenddate,
           s.departuretime, s.arrivaltime, s.drivername, (s.x).tagfield1, (s.x).isactive, (s.x).sequencenumber,
           (s.x).startdate, (s.x).enddate, (s.x).remark, (s.x).tagfield1, (s.x).tagfield2, (s.x).tagfield3,
           (s.x).tagfield4, (s.x).createdate, (s.x).modifydate
    FROM sch_tta_student_stops() s
    WHERE ($1 = 0 OR (s.x).studentstopschedulevehicleid = $1)
      AND (sch_tta_ids($2) = '{}' OR (s.x).studentid = ANY (sch_tta_ids($2)))
      AND (sch_tta_ids($3) = '{}' OR (s.x).routestopfeetemplateid = ANY (sch_tta_ids($3)))
      AND (sch_tta_ids($4) = '{}' OR (s.x).vehicleschedulerouteDriverid = ANY (sch_tta_ids($4)))
      AND (sch_tta_ids($5) = '{}' OR s.routeid = ANY (sch_tta_ids($5)))
      AND (sch_tta_ids($6) = '{}' OR s.run_vehicleid = ANY (sch_tta_ids($6)))
      AND (sch_tta_ids($7) = '{}' OR s.run_scheduleid = ANY (sch_tta_ids($7)))
      AND (sch_tta_ids($8) = '{}' OR s.run_driverid = ANY (sch_tta_ids($8)))
      AND (coalesce($9, '') = '' OR (s.x).tagfield1 ILIKE '%' || $9 || '%')
      AND (coalesce($10, '') = '' OR (s.x).remark ILIKE '%' || $10 || '%')
      AND ($12 OR (s.x).isactive = $11)
      AND ($13 = 0 OR (s.x).sequencenumber >= $13)
      AND ($14 = 0 OR (s.x).sequencenumber <= $14)
      AND (sch_tta_date($15) IS NULL OR (s.x).startdate >= sch_tta_date($15))
      AND (sch_tta_date($16) IS NULL OR (s.x).startdate::date <= sch_tta_date($16))
      AND (sch_tta_date($17) IS NULL OR (s.x).enddate >= sch_tta_date($17))
      AND (sch_tta_date($18) IS NULL OR (s.x).enddate::date <= sch_tta_date($18))
      AND (coalesce($19, '') = '' OR (s.x).tagfield1 ILIKE '%' || $19 || '%')
      AND (coalesce($20, '') = '' OR (s.x).tagfield2 ILIKE '%' || $20 || '%')
      AND (coalesce($21, '') = '' OR (s.x).tagfield3 ILIKE '%' || $21 || '%')
      AND (coalesce($22, '') = '' OR (s.x).tagfield4 ILIKE '%' || $22 || '%')
      AND ($23 = 0 OR (s.x).modifyby = $23)
    ORDER BY s.routename, s.departuretime::time, s.distanceinkmfromcenter, s.fullname;
$$;

-- Outstanding fees by collection schedule (DefaultRpt StudentOSList_schedulewise) -----------------------
-- Each student's fees of the year (board, board class, fee type, collection schedule when set) falling due
-- by the date (collection schedules started by then; 1900-01-01: today), with what was received by that date,
-- where something is still to pay. ShowOptionalRegular shows optional and regular fees; otherwise ShowOptional
-- chooses the optional ones or the regular ones.
CREATE FUNCTION usp_sch_student_os_rpt_list_schedulewise(schoolyearid integer, schoolyearboardid integer,
    boardclassid integer, feetypeid smallint, collectionscheduleid integer, asondate timestamp,
    showoptionalregular boolean, showoptional boolean, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text)
RETURNS TABLE ("AdmissionID" bigint, "EnrollmentNo" varchar, "StudentName" text, "Boardname" varchar,
    "Classname" varchar, "Divisionname" varchar, "FeetypeID" smallint, "Feetype" varchar,
    "CollectionscheduleID" integer, "Collectionschedule" varchar, "Schedulestartdate" timestamp,
    "AmountToPay" numeric, "AmountReceived" numeric, "Outstanding" numeric, "Asondate" timestamp)
LANGUAGE sql STABLE AS $$
    WITH p AS (SELECT coalesce(sch_tta_date($6), current_date) AS ason),
    fees AS (
        SELECT f.admissionid, f.feetypeid, f.collectionscheduleid, sum(f.amounttopay) AS topay,
               sum((SELECT coalesce(sum(rd.feeamount), 0) FROM feereceiptdetail rd
                    JOIN feereceipt r ON r.feereceiptid = rd.feereceiptid
                    WHERE rd.studentfeeinfoid = f.studentfeeinfoid AND NOT r.cancelledentry
                      AND r.receiptdate::date <= (SELECT ason FROM p))) AS received
        FROM studentfeeinfo f
        JOIN feetype ft ON ft.feetypeid = f.feetypeid
        JOIN collectionschedule cs ON cs.collectionscheduleid = f.collectionscheduleid
        WHERE NOT f.cancelledentry
          AND ($1 = 0 OR f.schoolyearid = $1)
          AND ($4 = 0 OR f.feetypeid = $4)
          AND ($5 = 0 OR f.collectionscheduleid = $5)
          AND coalesce(cs.schedulestartdate::date, '-infinity') <= (SELECT ason FROM p)
          AND ($7 OR (f.foroptional OR ft.optional) = $8)
        GROUP BY f.admissionid, f.feetypeid, f.collectionscheduleid)
    SELECT a.admissionid, a.enrollmentno, trim(st.firstname || ' ' || coalesce(st.lastname, '')), b.boardname,
           c.classname, dv.divisionname, fs.feetypeid, ft.name, fs.collectionscheduleid, cs.name,
           cs.schedulestartdate, fs.topay, fs.received, fs.topay - fs.received, (SELECT ason FROM p)::timestamp
    FROM fees fs
    JOIN admission a ON a.admissionid = fs.admissionid
    JOIN student st ON st.studentid = a.studentid
    JOIN boardclass bc ON bc.boardclassid = a.boardclassid
    JOIN class c ON c.classid = bc.classid
    JOIN schoolyearboard yb ON yb.schoolyearboardid = bc.schoolyearboardid
    JOIN board b ON b.boardid = yb.boardid
    JOIN feetype ft ON ft.feetypeid = fs.feetypeid
    JOIN collectionschedule cs ON cs.collectionscheduleid = fs.collectionscheduleid
    LEFT JOIN LATERAL (SELECT d.divisionname FROM admissiondivision ad
                       JOIN boardclassdivision bcd ON bcd.boardclassdivisionid = ad.boardclassdivisionid
                       JOIN division d ON d.divisionid = bcd.divisionid
                       WHERE ad.admissionid = a.admissionid AND ad.isactive
                       ORDER BY ad.admissiondivisionid DESC LIMIT 1) dv ON true
    WHERE ($2 = 0 OR bc.schoolyearboardid = $2)
      AND ($3 = 0 OR a.boardclassid = $3)
      AND fs.topay - fs.received > 0
    ORDER BY b.boardname, c.classname, dv.divisionname, a.enrollmentno, cs.schedulestartdate, ft.name;
$$;
