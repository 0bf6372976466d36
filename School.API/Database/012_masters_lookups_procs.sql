-- Masters: lookups of SchoolService (geography, religion, nationality, marital status, auto-report field
-- ranges). Conventions as in 011_masters_school_procs.sql.

-- Geography --------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_country_select(countryid tinyint, name text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Countries', 'Country', (SELECT json_agg(t) FROM (
        SELECT c.countryid AS "CountryID", c.name AS "Name"
        FROM country c
        WHERE (coalesce(countryid, 0) = 0 OR c.countryid = countryid)
          AND (coalesce(name, '') = '' OR c.name ILIKE name || '%')
        ORDER BY c.name) t));
END $$;

CREATE FUNCTION usp_sch_state_select(stateid smallint, name text, countryid tinyint)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('States', 'State', (SELECT json_agg(t) FROM (
        SELECT s.stateid AS "StateID", s.name AS "Name", s.countryid AS "CountryID"
        FROM state s
        WHERE (coalesce(stateid, 0) = 0 OR s.stateid = stateid)
          AND (coalesce(name, '') = '' OR s.name ILIKE name || '%')
          AND (coalesce(countryid, 0) = 0 OR s.countryid = countryid)
        ORDER BY s.name) t));
END $$;

CREATE FUNCTION usp_sch_city_select(cityid integer, name text, stateid smallint)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Cities', 'City', (SELECT json_agg(t) FROM (
        SELECT c.cityid AS "CityID", c.name AS "Name", c.stateid AS "StateID"
        FROM city c
        WHERE (coalesce(cityid, 0) = 0 OR c.cityid = cityid)
          AND (coalesce(name, '') = '' OR c.name ILIKE name || '%')
          AND (coalesce(stateid, 0) = 0 OR c.stateid = stateid)
        ORDER BY c.name) t));
END $$;

CREATE FUNCTION usp_sch_area_select(areaid integer, name text, cityid integer)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Areas', 'Area', (SELECT json_agg(t) FROM (
        SELECT a.areaid AS "AreaID", a.name AS "Name", a.cityid AS "CityID"
        FROM area a
        WHERE (coalesce(areaid, 0) = 0 OR a.areaid = areaid)
          AND (coalesce(name, '') = '' OR a.name ILIKE name || '%')
          AND (coalesce(cityid, 0) = 0 OR a.cityid = cityid)
        ORDER BY a.name) t));
END $$;

-- Religions --------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_religion_select(religionid tinyint, name text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Religions', 'Religion', (SELECT json_agg(t) FROM (
        SELECT r.religionid AS "ReligionID", r.name AS "Name"
        FROM religion r
        WHERE (coalesce(religionid, 0) = 0 OR r.religionid = religionid)
          AND (coalesce(name, '') = '' OR r.name ILIKE name || '%')
        ORDER BY r.name) t));
END $$;

-- GetReligions: the religion list of the masters screen; Showall lists every one whatever Name says.
CREATE FUNCTION usp_sch_religions_select(name text, showall boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Religion', 'ReligionInfo', (SELECT json_agg(t) FROM (
        SELECT r.religionid AS "ReligionID", r.name AS "Name", r.createdby AS "CreatedBy",
               r.createdate AS "CreateDate", r.modifydate AS "ModifyDate"
        FROM religion r
        WHERE showall OR coalesce(name, '') = '' OR r.name ILIKE '%' || name || '%'
        ORDER BY r.name) t));
END $$;

CREATE FUNCTION usp_sch_religion_insert(name text, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO religion AS r (name, createdby) VALUES (name, createdby) RETURNING r.religionid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_religion_update(religionid integer, name text, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE religion AS r SET name = name, modifydate = now()
    WHERE r.religionid = religionid RETURNING r.religionid::integer;
END $$;

CREATE FUNCTION usp_sch_religion_delete(religionid integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM religion AS r WHERE r.religionid = religionid RETURNING r.religionid::integer;
END $$;

-- Nationalities ----------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_nationality_select(name text, showall boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Nationality', 'NationalityInfo', (SELECT json_agg(t) FROM (
        SELECT n.nationalityid AS "NationalityID", n.name AS "Name", n.createdby AS "CreatedBy",
               n.createdate AS "CreateDate", n.modifydate AS "ModifyDate"
        FROM nationality n
        WHERE showall OR coalesce(name, '') = '' OR n.name ILIKE '%' || name || '%'
        ORDER BY n.name) t));
END $$;

CREATE FUNCTION usp_sch_nationality_insert(name text, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO nationality AS n (name, createdby) VALUES (name, createdby) RETURNING n.nationalityid INTO newid;
    RETURN newid;
END $$;

CREATE FUNCTION usp_sch_nationality_update(nationalityid integer, name text, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE nationality AS n SET name = name, modifydate = now()
    WHERE n.nationalityid = nationalityid RETURNING n.nationalityid::integer;
END $$;

CREATE FUNCTION usp_sch_nationality_delete(nationalityid integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM nationality AS n WHERE n.nationalityid = nationalityid
    RETURNING n.nationalityid::integer;
END $$;

-- Fixed lists ------------------------------------------------------------------------------------------

CREATE FUNCTION usp_sch_auto_maritalstatus_select(maritalstatusid tinyint, maritalstatus text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Maritalstatuses', 'Maritalstatus', (SELECT json_agg(t) FROM (
        SELECT m.maritalstatusid AS "MaritalstatusID", m.maritalstatus AS "Maritalstatus"
        FROM maritalstatus m
        WHERE (coalesce(maritalstatusid, 0) = 0 OR m.maritalstatusid = maritalstatusid)
          AND (coalesce(maritalstatus, '') = '' OR m.maritalstatus ILIKE maritalstatus || '%')
        ORDER BY m.maritalstatusid) t));
END $$;

-- The date ranges an auto-report field can be given (AutoreportDetailInfo.FieldRangeID / FieldRange).
CREATE FUNCTION usp_sch_fieldrange_select(fieldrangeid integer, name text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('FieldRanges', 'FieldRange', (SELECT json_agg(t) FROM (
        SELECT f.fieldrangeid AS "FieldRangeID", f.name AS "Name", f.sequenceno AS "SequenceNo"
        FROM fieldrange f
        WHERE (coalesce(fieldrangeid, 0) = 0 OR f.fieldrangeid = fieldrangeid)
          AND (coalesce(name, '') = '' OR f.name ILIKE name || '%')
        ORDER BY f.sequenceno, f.fieldrangeid) t));
END $$;
