-- Houses of a class and division (SchoolService.SelectHouse_GradeDiv, the house allocation screen), on the
-- students area's house and admission house tables. Same conventions as 051.

-- Every house with the number of the division's students (BoardclassID and DivisionID; all when 0) now in
-- it, so the screen can place the next student in the smallest house.
CREATE FUNCTION usp_sch_house_select_gradediv(boardclassid integer, divisionid integer)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Houses', 'House', (SELECT json_agg(t) FROM (
        SELECT h.houseid AS "HouseID", h.housename AS "Housename", nullif(boardclassid, 0) AS "BoardclassID",
               nullif(divisionid, 0) AS "DivisionID",
               (SELECT count(*) FROM admissionhouse ah
                JOIN exam_student e ON e.admissionid = ah.admissionid
                WHERE ah.houseid = h.houseid AND ah.isactive AND e.isactive
                  AND (boardclassid = 0 OR e.boardclassid = boardclassid)
                  AND (divisionid = 0 OR e.divisionid = divisionid)) AS "Students"
        FROM house h
        ORDER BY h.housename) t));
END $$;
