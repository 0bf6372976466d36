-- Masters: the lists kept in the students' own records (castes, sub-castes, areas of addresses), renamed here
-- for every student at once, and the person behind a login or an admission as the masters' reports show it.
-- They read the students area's tables (020_students_tables.sql: student, admission, admissiondivision,
-- deenroll, studentaddress). Conventions as in 011_masters_school_procs.sql.

-- The person of an admission: the student, the admission's numbers and dates, whether it was left, and the
-- board, class and division it is in.
CREATE FUNCTION sch_masters_admission_person(admissionid bigint)
RETURNS TABLE (enrollmentno varchar, grnumber varchar, firstname varchar, middlename varchar, lastname varchar,
    fathername varchar, mothername varchar, gender varchar, birthdate timestamp, birthplace varchar,
    nationality varchar, religion varchar, caste varchar, admissiondate timestamp, deenrolled boolean,
    deenrolldate timestamp, boardname varchar, classname varchar, divisionname varchar)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT a.enrollmentno, s.grnumber, s.firstname, NULL::varchar, s.lastname, s.fathername, s.mothername,
           s.gender, s.birthdate, s.birthplace, n.name, r.name, s.caste, a.admissiondate,
           (de.deenrollid IS NOT NULL AND NOT de.enrolled), de.deenrolldate, b.boardname, c.classname,
           (SELECT d.divisionname FROM admissiondivision ad
            JOIN boardclassdivision bcd ON bcd.boardclassdivisionid = ad.boardclassdivisionid
            JOIN division d ON d.divisionid = bcd.divisionid
            WHERE ad.admissionid = a.admissionid
            ORDER BY ad.isactive DESC, ad.fromdate DESC NULLS LAST, ad.admissiondivisionid DESC LIMIT 1)
    FROM admission a
    JOIN student s ON s.studentid = a.studentid
    JOIN boardclass bc ON bc.boardclassid = a.boardclassid
    JOIN class c ON c.classid = bc.classid
    JOIN schoolyearboard sb ON sb.schoolyearboardid = bc.schoolyearboardid
    JOIN board b ON b.boardid = sb.boardid
    LEFT JOIN nationality n ON n.nationalityid = s.nationalityid
    LEFT JOIN religion r ON r.religionid = s.religionid
    LEFT JOIN deenroll de ON de.admissionid = a.admissionid
    WHERE a.admissionid = admissionid;
END $$;

-- The person a login belongs to (student.userid), in the latest of the student's admissions.
CREATE FUNCTION sch_masters_user_person(userid bigint)
RETURNS TABLE (firstname varchar, lastname varchar, fathername varchar, mothername varchar, boardname varchar,
    classname varchar, divisionname varchar)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT p.firstname, p.lastname, p.fathername, p.mothername, p.boardname, p.classname, p.divisionname
    FROM student s
    JOIN LATERAL (SELECT a.admissionid FROM admission a WHERE a.studentid = s.studentid
                  ORDER BY a.schoolyearid DESC, a.admissionid DESC LIMIT 1) a ON true
    CROSS JOIN LATERAL sch_masters_admission_person(a.admissionid) p
    WHERE s.userid = userid
    LIMIT 1;
END $$;

-- Castes ------------------------------------------------------------------------------------------------

-- GetCaste: the castes the students have, with how many have each; Caste filters unless Showall.
CREATE FUNCTION usp_sch_caste_select(caste text, showall boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Caste', 'CasteInfo', (SELECT json_agg(t) FROM (
        SELECT s.caste AS "Caste", count(*) AS "Students"
        FROM student s
        WHERE coalesce(s.caste, '') <> ''
          AND (showall OR coalesce(caste, '') = '' OR s.caste ILIKE '%' || caste || '%')
        GROUP BY s.caste
        ORDER BY s.caste) t));
END $$;

-- UpdateCaste: renames a caste for every student who has it; the number of students changed.
CREATE FUNCTION usp_sch_caste_update(caste text, castereplace text, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE changed integer;
BEGIN
    UPDATE student AS s SET caste = castereplace, modifydate = now() WHERE s.caste = caste;
    GET DIAGNOSTICS changed = ROW_COUNT;
    RETURN changed;
END $$;

CREATE FUNCTION usp_sch_subcaste_select(subcaste text, showall boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('SubCaste', 'SubCastInfo', (SELECT json_agg(t) FROM (
        SELECT s.subcaste AS "SubCaste", count(*) AS "Students"
        FROM student s
        WHERE coalesce(s.subcaste, '') <> ''
          AND (showall OR coalesce(subcaste, '') = '' OR s.subcaste ILIKE '%' || subcaste || '%')
        GROUP BY s.subcaste
        ORDER BY s.subcaste) t));
END $$;

CREATE FUNCTION usp_sch_subcaste_update(subcaste text, subcastereplace text, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE changed integer;
BEGIN
    UPDATE student AS s SET subcaste = subcastereplace, modifydate = now() WHERE s.subcaste = subcaste;
    GET DIAGNOSTICS changed = ROW_COUNT;
    RETURN changed;
END $$;

-- Areas of the students' addresses ----------------------------------------------------------------------

CREATE FUNCTION usp_sch_arealist_select(area text, showall boolean)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Area', 'AreaInfo', (SELECT json_agg(t) FROM (
        SELECT a.area AS "Area", count(DISTINCT a.studentid) AS "Students"
        FROM studentaddress a
        WHERE coalesce(a.area, '') <> ''
          AND (showall OR coalesce(area, '') = '' OR a.area ILIKE '%' || area || '%')
        GROUP BY a.area
        ORDER BY a.area) t));
END $$;

CREATE FUNCTION usp_sch_arealist_update(area text, areareplace text, createdby integer)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE changed integer;
BEGIN
    UPDATE studentaddress AS a SET area = areareplace, modifydate = now() WHERE a.area = area;
    GET DIAGNOSTICS changed = ROW_COUNT;
    RETURN changed;
END $$;
