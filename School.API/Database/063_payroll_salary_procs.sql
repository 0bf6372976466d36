-- Payroll: a staff member's salary of a month (the head lines and the payslip that pays them), and the reports
-- PrlUserpayslip, Payslip, UserTemplateHeadGroup, PrlsalTemplateDetail and Test (the salary register) of DefaultRpt.
-- Conventions as in 061_payroll_setup_procs.sql. A month is given by any date in it (SalaryPeriodDate is kept as its
-- first day).
-- A head counts against the pay (a deduction) when its category's name or description says "deduct".

CREATE FUNCTION sch_prl_month(day timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
    SELECT date_trunc('month', day)
$$;

CREATE FUNCTION sch_prl_is_deduction(headcategoryid integer) RETURNS boolean LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT c.headcategory ILIKE '%deduct%' OR coalesce(c.description, '') ILIKE '%deduct%'
                     FROM prl_headcategory c WHERE c.headcategoryid = sch_prl_is_deduction.headcategoryid), false)
$$;

-- The next number of a series (PS2024/1, PS2024/2 ...): Prefix, the year, and one more than the highest yet.
CREATE FUNCTION sch_prl_next_number(prefix text, numbers text[], day timestamp) RETURNS text LANGUAGE sql IMMUTABLE AS $$
    SELECT prefix || extract(year FROM coalesce(day, localtimestamp))::int || '/'
        || (coalesce(max(substring(n FROM '/(\d+)$')::int), 0) + 1)
    FROM unnest(numbers) n
    WHERE n LIKE prefix || extract(year FROM coalesce(day, localtimestamp))::int || '/%'
$$;

-- Salary lines of a month -------------------------------------------------------------------------------------

-- InsertUpdatePrlUserPayslip: a head line of a staff member's salary for a month; the line of the same head
-- and template line saved again is changed. A month already paid is not changed.
CREATE FUNCTION usp_sch_prl_userpayslip_modify(userpayslipid bigint, staffid bigint, usertemplatedetailid bigint,
    headid integer, headname text, category text, amount numeric, headsalary numeric, count numeric,
    salaryleavecount numeric, isactive boolean, description text, generated boolean, salaryperioddate timestamp,
    tagfield1 text, tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text, tagfield6 text,
    tagfield7 text, tagfield8 text, createdby integer, generatedate timestamp)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    month timestamp := sch_prl_month(salaryperioddate);
BEGIN
    IF EXISTS (SELECT 1 FROM prl_payslip p WHERE p.staffid = staffid AND p.salaryperioddate = month
               AND NOT p.iscanceled) THEN
        RAISE EXCEPTION '50001: The salary of % is paid already', to_char(month, 'Mon YYYY');
    END IF;
    IF coalesce(userpayslipid, 0) = 0 THEN
        RETURN QUERY INSERT INTO prl_userpayslip AS u (staffid, usertemplatedetailid, headid, headname, category,
            amount, headsalary, count, salaryleavecount, isactive, description, generated, salaryperioddate,
            generatedate, tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, tagfield6, tagfield7, tagfield8,
            createdby)
        SELECT staffid, coalesce(usertemplatedetailid, 0), headid, coalesce(nullif(headname, ''), h.headname),
            coalesce(nullif(category, ''), c.headcategory), coalesce(amount, 0), coalesce(headsalary, 0),
            coalesce(count, 0), coalesce(salaryleavecount, 0), isactive, description, generated, month,
            CASE WHEN generated THEN coalesce(nullif(generatedate, '1900-01-01'), localtimestamp) END, tagfield1, tagfield2,
            tagfield3, tagfield4, tagfield5, tagfield6, tagfield7, tagfield8, createdby
        FROM prl_head h JOIN prl_headcategory c ON c.headcategoryid = h.headcategoryid
        WHERE h.headid = headid
        ON CONFLICT ON CONSTRAINT prl_userpayslip_line DO UPDATE SET
            headname = EXCLUDED.headname, category = EXCLUDED.category, amount = EXCLUDED.amount,
            headsalary = EXCLUDED.headsalary, count = EXCLUDED.count, salaryleavecount = EXCLUDED.salaryleavecount,
            isactive = EXCLUDED.isactive, description = EXCLUDED.description, generated = EXCLUDED.generated,
            generatedate = EXCLUDED.generatedate, tagfield1 = EXCLUDED.tagfield1, tagfield2 = EXCLUDED.tagfield2,
            tagfield3 = EXCLUDED.tagfield3, tagfield4 = EXCLUDED.tagfield4, tagfield5 = EXCLUDED.tagfield5,
            tagfield6 = EXCLUDED.tagfield6, tagfield7 = EXCLUDED.tagfield7, tagfield8 = EXCLUDED.tagfield8,
            modifyby = EXCLUDED.createdby, modifydate = localtimestamp
        RETURNING u.userpayslipid;
    ELSE
        RETURN QUERY UPDATE prl_userpayslip AS u SET staffid = staffid,
            usertemplatedetailid = coalesce(usertemplatedetailid, 0), headid = headid,
            headname = coalesce(nullif(headname, ''), u.headname), category = coalesce(nullif(category, ''), u.category),
            amount = coalesce(amount, 0), headsalary = coalesce(headsalary, 0), count = coalesce(count, 0),
            salaryleavecount = coalesce(salaryleavecount, 0), isactive = isactive, description = description,
            generated = generated, salaryperioddate = month,
            generatedate = CASE WHEN generated THEN coalesce(nullif(generatedate, '1900-01-01'), u.generatedate, localtimestamp) END,
            tagfield1 = tagfield1, tagfield2 = tagfield2, tagfield3 = tagfield3, tagfield4 = tagfield4,
            tagfield5 = tagfield5, tagfield6 = tagfield6, tagfield7 = tagfield7, tagfield8 = tagfield8,
            modifyby = createdby, modifydate = localtimestamp
        WHERE u.userpayslipid = userpayslipid RETURNING u.userpayslipid;
    END IF;
END $$;

-- The salary lines of the months from MonthStartDate to MonthEndDate (no dates: this month): the lines saved
-- for a staff member's month, or, where none are saved, the lines worked out from the staff member's salary
-- template lines attached on the month's first day (Count: the days of the month, the amount the template's).
CREATE FUNCTION sch_prl_salary_lines(forstaffid bigint, monthstartdate timestamp, monthenddate timestamp, roles text,
    userid bigint)
RETURNS TABLE (userpayslipid bigint, staffid bigint, salaryperioddate timestamp, usertemplatedetailid bigint,
    headid integer, headname varchar, headcategoryid integer, category varchar, headsalary numeric, count numeric,
    salaryleavecount numeric, amount numeric, isactive boolean, description varchar, generated boolean,
    generatedate timestamp, saved boolean, paid boolean)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
DECLARE
    firstmonth timestamp := sch_prl_month(CASE WHEN sch_nodate(monthstartdate) THEN localtimestamp ELSE monthstartdate END);
    lastmonth timestamp := sch_prl_month(CASE WHEN sch_nodate(monthenddate)
                                              THEN coalesce(nullif(monthstartdate, '1900-01-01'), localtimestamp)
                                              ELSE monthenddate END);
BEGIN
    RETURN QUERY
    WITH months AS (SELECT g AS month FROM generate_series(firstmonth, lastmonth, interval '1 month') g),
    saved AS (
        SELECT u.userpayslipid, u.staffid, u.salaryperioddate, u.usertemplatedetailid, u.headid, h.headname,
               h.headcategoryid, c.headcategory, u.headsalary, u.count, u.salaryleavecount, u.amount, u.isactive,
               u.description, u.generated, u.generatedate, true AS saved
        FROM prl_userpayslip u
        JOIN months m ON m.month = u.salaryperioddate
        JOIN prl_head h ON h.headid = u.headid
        JOIN prl_headcategory c ON c.headcategoryid = h.headcategoryid),
    worked AS (
        SELECT NULL::bigint, st.staffid, m.month, a.usertemplatedetailid, a.headid, a.headname, h.headcategoryid,
               c.headcategory, a.amount, extract(day FROM m.month + interval '1 month' - interval '1 day')::numeric,
               0::numeric, a.amount, true, NULL::varchar, false, NULL::timestamp, false
        FROM months m
        CROSS JOIN (SELECT DISTINCT u.staffid FROM prl_usertemplatedetail u
                    WHERE u.leavetemplateid = 0 AND (coalesce(forstaffid, 0) = 0 OR u.staffid = forstaffid)) st
        CROSS JOIN LATERAL sch_prl_staff_amounts(st.staffid, m.month) a
        JOIN prl_head h ON h.headid = a.headid
        JOIN prl_headcategory c ON c.headcategoryid = h.headcategoryid
        WHERE NOT EXISTS (SELECT 1 FROM prl_userpayslip u WHERE u.staffid = st.staffid AND u.salaryperioddate = m.month))
    SELECT x.*, EXISTS (SELECT 1 FROM prl_payslip p WHERE p.staffid = x.staffid
                        AND p.salaryperioddate = x.salaryperioddate AND NOT p.iscanceled)
    FROM (SELECT * FROM saved UNION ALL SELECT * FROM worked) x
    WHERE (coalesce(forstaffid, 0) = 0 OR x.staffid = forstaffid)
      AND sch_prl_in_roles(x.staffid, roles)
      AND sch_prl_user_sees(userid, x.staffid);
END $$;

-- GetPrlUserPayslip: Generated the lines made final, NotGenerated the others (saved or worked out); both or
-- neither: all.
CREATE FUNCTION usp_sch_prl_userpayslip_select(staffid bigint, monthstartdate timestamp, monthenddate timestamp,
    generated boolean, notgenerated boolean, role text, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text, userid bigint)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('PSXML', 'PS', (SELECT json_agg(t) FROM (
        SELECT coalesce(l.userpayslipid, 0) AS "UserPaySlipID", l.staffid AS "StaffID",
               sch_prl_staffname(l.staffid) AS "Staffname", p.employeenumber AS "EmployeeNumber",
               p.rolename AS "Role", l.salaryperioddate AS "SalaryPeriodDate",
               l.usertemplatedetailid AS "UsertemplatedetailID", l.headid AS "HeadID", l.headname AS "Headname",
               l.headcategoryid AS "HeadCategoryID", l.category AS "Category",
               sch_prl_is_deduction(l.headcategoryid) AS "Deduction", l.headsalary AS "HeadSalary",
               l.count AS "Count", l.salaryleavecount AS "SalaryLeaveCount", l.amount AS "Amount",
               l.isactive AS "IsActive", l.description AS "Description", l.generated AS "Generated",
               l.generatedate AS "GenerateDate", l.paid AS "Paid"
        FROM sch_prl_salary_lines(staffid, monthstartdate, monthenddate, role, userid) l
        LEFT JOIN prl_staff p ON p.staffid = l.staffid
        WHERE generated = notgenerated OR l.generated = generated
        ORDER BY 3, l.staffid, l.salaryperioddate, "Deduction", l.headname) t));
END $$;

-- Salary report (DefaultRpt "PrlUserpayslip"): the saved lines of the months, Generated/NotGenerated and
-- ShowPaidSalary/ShowNonPaidSalary as pairs (both or neither: all), Head a comma list of head ids or names.
CREATE FUNCTION usp_sch_prl_userpayslip_rpt_select(reporttype text, staffid bigint, categoryid integer,
    monthstartdate timestamp, monthenddate timestamp, generated boolean, notgenerated boolean,
    showpaidsalary boolean, shownonpaidsalary boolean, isactive boolean, showallactive boolean,
    description text, head text, role text, usertype text, search1 text, search2 text, search3 text,
    search4 text, search5 text, userid bigint)
RETURNS TABLE ("UserPaySlipID" bigint, "StaffID" bigint, "Staffname" text, "EmployeeNumber" varchar, "Role" varchar,
    "SalaryPeriodDate" timestamp, "Month" text, "HeadID" integer, "Headname" varchar, "HeadCategoryID" integer,
    "Category" varchar, "Deduction" boolean, "HeadSalary" numeric, "Count" numeric, "SalaryLeaveCount" numeric,
    "Amount" numeric, "NetAmount" numeric, "Generated" boolean, "Paid" boolean, "Description" varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT l.userpayslipid, l.staffid, sch_prl_staffname(l.staffid), p.employeenumber, p.rolename,
           l.salaryperioddate, to_char(l.salaryperioddate, 'Mon YYYY'), l.headid, l.headname, l.headcategoryid,
           l.category, sch_prl_is_deduction(l.headcategoryid), l.headsalary, l.count, l.salaryleavecount, l.amount,
           sum(CASE WHEN sch_prl_is_deduction(l.headcategoryid) THEN -l.amount ELSE l.amount END)
               OVER (PARTITION BY l.staffid, l.salaryperioddate),
           l.generated, l.paid, l.description
    FROM sch_prl_salary_lines(staffid, monthstartdate, monthenddate, role, userid) l
    LEFT JOIN prl_staff p ON p.staffid = l.staffid
    WHERE l.saved
      AND (coalesce(categoryid, 0) = 0 OR l.headcategoryid = categoryid)
      AND (generated = notgenerated OR l.generated = generated)
      AND (showpaidsalary = shownonpaidsalary OR l.paid = showpaidsalary)
      AND (showallactive OR l.isactive = isactive)
      AND sch_match(l.description, description)
      AND (coalesce(trim(head), '') = '' OR EXISTS (
            SELECT 1 FROM unnest(string_to_array(head, ',')) x(v)
            WHERE trim(x.v) = l.headid::text OR lower(trim(x.v)) = lower(l.headname)))
    ORDER BY 3, l.staffid, l.salaryperioddate, 12, l.headname;
END $$;

-- Salary register (DefaultRpt "Test"; no parameters): the saved head lines of this month's salaries, staff by staff,
-- with each staff member's net pay.
CREATE FUNCTION salary_register_report()
RETURNS TABLE ("StaffID" bigint, "Staffname" text, "EmployeeNumber" varchar, "Role" varchar, "SalaryPeriodDate" timestamp,
    "Month" text, "HeadID" integer, "Headname" varchar, "Category" varchar, "Deduction" boolean, "HeadSalary" numeric,
    "Count" numeric, "SalaryLeaveCount" numeric, "Amount" numeric, "NetAmount" numeric, "Generated" boolean, "Paid" boolean)
LANGUAGE sql AS $$
    SELECT l.staffid, sch_prl_staffname(l.staffid), p.employeenumber, p.rolename, l.salaryperioddate,
           to_char(l.salaryperioddate, 'Mon YYYY'), l.headid, l.headname, l.category, sch_prl_is_deduction(l.headcategoryid),
           l.headsalary, l.count, l.salaryleavecount, l.amount,
           sum(CASE WHEN sch_prl_is_deduction(l.headcategoryid) THEN -l.amount ELSE l.amount END)
               OVER (PARTITION BY l.staffid, l.salaryperioddate),
           l.generated, l.paid
    FROM sch_prl_salary_lines(0, NULL, NULL, '', 0) l
    LEFT JOIN prl_staff p ON p.staffid = l.staffid
    WHERE l.saved
    ORDER BY 2, l.staffid, 10, l.headname
$$;

-- Payslips -------------------------------------------------------------------------------------------------------

-- InsertUpdatePrlPayslip: the payment of a staff member's month (PaySlipNo given on insert); one payment per
-- staff member and month unless cancelled.
CREATE FUNCTION usp_sch_prl_payslip_modify(schoolyearid integer, payslipid bigint, staffid bigint,
    payslipdate timestamp, payslipamount numeric, salaryperioddate timestamp, instrumenttypeid tinyint,
    instrumentnumber text, instrumentdate timestamp, instrumentclearancedate timestamp, bankname text,
    instrumentamount numeric, remark text, referencenumber text, printcount tinyint, draccountid integer,
    craccountid integer, checkbounce tinyint, iscanceled boolean, tagfield1 text, tagfield2 text,
    tagfield3 text, tagfield4 text, tagfield5 text, tagfield6 text, tagfield7 text, tagfield8 text,
    createdby integer)
RETURNS SETOF bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF coalesce(payslipid, 0) = 0 THEN
        LOCK TABLE prl_payslip IN SHARE ROW EXCLUSIVE MODE;
        RETURN QUERY INSERT INTO prl_payslip AS p (payslipno, schoolyearid, staffid, payslipdate, payslipamount,
            salaryperioddate, instrumenttypeid, instrumentnumber, instrumentdate, instrumentclearancedate, bankname,
            instrumentamount, remark, referencenumber, printcount, draccountid, craccountid, checkbounce, iscanceled,
            tagfield1, tagfield2, tagfield3, tagfield4, tagfield5, tagfield6, tagfield7, tagfield8, createdby)
        VALUES (sch_prl_next_number('PS', ARRAY(SELECT x.payslipno FROM prl_payslip x), payslipdate),
            nullif(schoolyearid, 0), staffid, payslipdate, coalesce(payslipamount, 0),
            sch_prl_month(salaryperioddate), coalesce(instrumenttypeid, 1), instrumentnumber,
            nullif(instrumentdate, '1900-01-01'), nullif(instrumentclearancedate, '1900-01-01'), bankname,
            coalesce(instrumentamount, 0), remark, referencenumber, coalesce(printcount, 0),
            coalesce(draccountid, 0), coalesce(craccountid, 0), coalesce(checkbounce, 0), iscanceled, tagfield1,
            tagfield2, tagfield3, tagfield4, tagfield5, tagfield6, tagfield7, tagfield8, createdby)
        RETURNING p.payslipid;
    ELSE
        RETURN QUERY UPDATE prl_payslip AS p SET schoolyearid = nullif(schoolyearid, 0), staffid = staffid,
            payslipdate = payslipdate, payslipamount = coalesce(payslipamount, 0),
            salaryperioddate = sch_prl_month(salaryperioddate), instrumenttypeid = coalesce(instrumenttypeid, 1),
            instrumentnumber = instrumentnumber, instrumentdate = nullif(instrumentdate, '1900-01-01'),
            instrumentclearancedate = nullif(instrumentclearancedate, '1900-01-01'), bankname = bankname,
            instrumentamount = coalesce(instrumentamount, 0), remark = remark, referencenumber = referencenumber,
            printcount = coalesce(printcount, 0), draccountid = coalesce(draccountid, 0),
            craccountid = coalesce(craccountid, 0), checkbounce = coalesce(checkbounce, 0), iscanceled = iscanceled,
            tagfield1 = tagfield1, tagfield2 = tagfield2, tagfield3 = tagfield3, tagfield4 = tagfield4,
            tagfield5 = tagfield5, tagfield6 = tagfield6, tagfield7 = tagfield7, tagfield8 = tagfield8,
            modifyby = createdby, modifydate = localtimestamp
        WHERE p.payslipid = payslipid RETURNING p.payslipid;
    END IF;
END $$;

-- The payslips with the staff member, as the payslip screen and the Payslip report filter them (Staff: a
-- comma list of staff ids; Instrumenttype: of instrument type ids; Postedtotally and Cancelledentry unless
-- their Showall; ShowChequeBounceRcpt/ShowNonChequeBounceRcpt a pair: both or neither, all).
CREATE FUNCTION sch_prl_payslips(staffid bigint, staff text, salaryperioddate timestamp, payslipno text,
    frompayslipdate timestamp, topayslipdate timestamp, instrumentnumber text, frominstrumentdate timestamp,
    toinstrumentdate timestamp, frominstrumentclearancedate timestamp, toinstrumentclearancedate timestamp,
    bankname text, remark text, referencenumber text, fromprintcount integer, toprintcount integer,
    postedtotally boolean, showallpostedtotally boolean, cancelledentry boolean, showallcancelledentry boolean,
    firstname text, lastname text, fathername text, mothername text, employeenumber text,
    showchequebouncercpt boolean, shownonchequebouncercpt boolean, role text, instrumenttype text, userid bigint)
RETURNS TABLE (p prl_payslip, staffname text, stafffirstname varchar, stafflastname varchar,
    stafffathername varchar, staffemployeenumber varchar, staffrole varchar)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT x, sch_prl_staffname(x.staffid), s.firstname, s.lastname, s.fathername, a.enrollmentno, st.rolename
    FROM prl_payslip x
    LEFT JOIN admission a ON a.admissionid = x.staffid
    LEFT JOIN student s ON s.studentid = a.studentid
    LEFT JOIN prl_staff st ON st.staffid = x.staffid
    WHERE (coalesce(staffid, 0) = 0 OR x.staffid = staffid)
      AND (coalesce(trim(staff), '') = '' OR x.staffid::text = ANY (SELECT trim(v) FROM unnest(string_to_array(staff, ',')) v))
      AND (sch_nodate(salaryperioddate) OR x.salaryperioddate = sch_prl_month(salaryperioddate))
      AND sch_match(x.payslipno, payslipno)
      AND sch_indates(x.payslipdate, frompayslipdate, topayslipdate)
      AND sch_match(x.instrumentnumber, instrumentnumber)
      AND (sch_nodate(frominstrumentdate) AND sch_nodate(toinstrumentdate)
           OR sch_indates(x.instrumentdate, frominstrumentdate, toinstrumentdate))
      AND (sch_nodate(frominstrumentclearancedate) AND sch_nodate(toinstrumentclearancedate)
           OR sch_indates(x.instrumentclearancedate, frominstrumentclearancedate, toinstrumentclearancedate))
      AND sch_match(x.bankname, bankname) AND sch_match(x.remark, remark)
      AND sch_match(x.referencenumber, referencenumber)
      AND (coalesce(fromprintcount, 0) = 0 OR x.printcount >= fromprintcount)
      AND (coalesce(toprintcount, 0) = 0 OR x.printcount <= toprintcount)
      AND (showallpostedtotally OR x.postedtotally = postedtotally)
      AND (showallcancelledentry OR x.iscanceled = cancelledentry)
      AND sch_match(s.firstname, firstname) AND sch_match(s.lastname, lastname)
      AND sch_match(s.fathername, fathername) AND sch_match(s.mothername, mothername)
      AND sch_match(a.enrollmentno, employeenumber)
      AND (showchequebouncercpt = shownonchequebouncercpt OR (x.checkbounce > 0) = showchequebouncercpt)
      AND sch_prl_in_roles(x.staffid, role)
      AND (coalesce(trim(instrumenttype), '') = ''
           OR x.instrumenttypeid::text = ANY (SELECT trim(v) FROM unnest(string_to_array(instrumenttype, ',')) v))
      AND sch_prl_user_sees(userid, x.staffid);
END $$;

-- GetPrlPayslip: InsertMode lists the staff whose salary of the month of SalaryPeriodDate is generated and not
-- paid, with the amount to pay (the lines, less the deductions); else the payslips.
CREATE FUNCTION usp_sch_prl_payslip_select(insertmode boolean, staffid integer, salaryperioddate timestamp,
    payslipno text, frompayslipdate timestamp, topayslipdate timestamp, instrumentnumber text,
    frominstrumentdate timestamp, toinstrumentdate timestamp, frominstrumentclearancedate timestamp,
    toinstrumentclearancedate timestamp, bankname text, remark text, referencenumber text,
    fromprintcount integer, toprintcount integer, postedtotally boolean, showallpostedtotally boolean,
    cancelledentry boolean, showallcancelledentry boolean, firstname text, lastname text, fathername text,
    mothername text, employeenumber text, showchequebouncercpt boolean, shownonchequebouncercpt boolean,
    role text, instrumenttype text, usertype text, search1 text, search2 text, search3 text, search4 text,
    search5 text, userid bigint)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF insertmode THEN
        RETURN sch_xml('XML', 'Payslip', (SELECT json_agg(t) FROM (
            SELECT 0 AS "PaySlipID", l.staffid AS "StaffID", sch_prl_staffname(l.staffid) AS "Staffname",
                   s.firstname AS "Firstname", s.lastname AS "Lastname", a.enrollmentno AS "EmployeeNumber",
                   l.salaryperioddate AS "SalaryPeriodDate",
                   sum(CASE WHEN sch_prl_is_deduction(l.headcategoryid) THEN -l.amount ELSE l.amount END) AS "PaySlipAmount",
                   count(*) AS "Heads"
            FROM sch_prl_salary_lines(staffid, salaryperioddate, salaryperioddate, role, userid) l
            LEFT JOIN admission a ON a.admissionid = l.staffid
            LEFT JOIN student s ON s.studentid = a.studentid
            WHERE l.generated AND l.isactive AND NOT l.paid
              AND sch_match(s.firstname, firstname) AND sch_match(s.lastname, lastname)
              AND sch_match(s.fathername, fathername) AND sch_match(s.mothername, mothername)
              AND sch_match(a.enrollmentno, employeenumber)
            GROUP BY l.staffid, s.firstname, s.lastname, a.enrollmentno, l.salaryperioddate
            ORDER BY 3, l.staffid) t));
    END IF;
    RETURN sch_xml('XML', 'Payslip', (SELECT json_agg(t) FROM (
        SELECT (x.p).payslipid AS "PaySlipID", (x.p).payslipno AS "PaySlipNo", (x.p).schoolyearid AS "SchoolyearID",
               (x.p).staffid AS "StaffID", x.staffname AS "Staffname", x.stafffirstname AS "Firstname",
               x.stafflastname AS "Lastname", x.stafffathername AS "Fathername",
               x.staffemployeenumber AS "EmployeeNumber", x.staffrole AS "Role", (x.p).payslipdate AS "PaySlipDate", (x.p).payslipamount AS "PaySlipAmount",
               (x.p).salaryperioddate AS "SalaryPeriodDate", (x.p).instrumenttypeid AS "InstrumenttypeID",
               (x.p).instrumentnumber AS "Instrumentnumber", (x.p).instrumentdate AS "Instrumentdate",
               (x.p).instrumentclearancedate AS "Instrumentclearancedate", (x.p).bankname AS "Bankname",
               (x.p).instrumentamount AS "InstrumentAmount", (x.p).remark AS "Remark",
               (x.p).referencenumber AS "Referencenumber", (x.p).printcount AS "PrintCount",
               (x.p).draccountid AS "DrAccountID", (x.p).craccountid AS "CrAccountID",
               (x.p).checkbounce AS "Checkbounce", (x.p).iscanceled AS "IsCanceled",
               (x.p).postedtotally AS "Postedtotally", (x.p).tagfield1 AS "Tagfield1", (x.p).tagfield2 AS "Tagfield2",
               (x.p).tagfield3 AS "Tagfield3", (x.p).tagfield4 AS "Tagfield4", (x.p).tagfield5 AS "Tagfield5",
               (x.p).tagfield6 AS "Tagfield6", (x.p).tagfield7 AS "Tagfield7", (x.p).tagfield8 AS "Tagfield8"
        FROM sch_prl_payslips(staffid, '', salaryperioddate, payslipno, frompayslipdate, topayslipdate,
            instrumentnumber, frominstrumentdate, toinstrumentdate, frominstrumentclearancedate,
            toinstrumentclearancedate, bankname, remark, referencenumber, fromprintcount, toprintcount, postedtotally,
            showallpostedtotally, cancelledentry, showallcancelledentry, firstname, lastname, fathername, mothername,
            employeenumber, showchequebouncercpt, shownonchequebouncercpt, role, instrumenttype, userid) x
        ORDER BY (x.p).payslipdate, (x.p).payslipid) t));
END $$;

-- Payslip report (DefaultRpt "Payslip"): each payslip with the head lines of its month and, under the leave
-- category (Search1, "Leave"), the staff member's leave days of that month by head.
CREATE FUNCTION usp_sch_prl_payslip_rpt_select(reporttype text, staff text, salaryperioddate timestamp,
    payslipno text, frompayslipdate timestamp, topayslipdate timestamp, instrumentnumber text,
    frominstrumentdate timestamp, toinstrumentdate timestamp, frominstrumentclearancedate timestamp,
    toinstrumentclearancedate timestamp, bankname text, remark text, referencenumber text,
    fromprintcount integer, toprintcount integer, postedtotally boolean, showallpostedtotally boolean,
    cancelledentry boolean, showallcancelledentry boolean, firstname text, lastname text, fathername text,
    mothername text, employeenumber text, showchequebouncercpt boolean, shownonchequebouncercpt boolean,
    role text, instrumenttype text, usertype text, search1 text, search2 text, search3 text, search4 text,
    search5 text, userid bigint)
RETURNS TABLE ("PaySlipID" bigint, "PaySlipNo" varchar, "PaySlipDate" timestamp, "SalaryPeriodDate" timestamp,
    "Month" text, "StaffID" bigint, "Staffname" text, "EmployeeNumber" varchar, "Role" varchar,
    "PaySlipAmount" numeric, "InstrumenttypeID" smallint, "Instrumentnumber" varchar, "Bankname" varchar,
    "Remark" varchar, "HeadID" integer, "Headname" varchar, "Category" varchar, "Deduction" boolean,
    "HeadSalary" numeric, "Count" numeric, "SalaryLeaveCount" numeric, "Amount" numeric, "Earnings" numeric,
    "Deductions" numeric, "LeaveDays" numeric)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    WITH slips AS (
        SELECT * FROM sch_prl_payslips(0, staff, salaryperioddate, payslipno, frompayslipdate, topayslipdate,
            instrumentnumber, frominstrumentdate, toinstrumentdate, frominstrumentclearancedate,
            toinstrumentclearancedate, bankname, remark, referencenumber, fromprintcount, toprintcount, postedtotally,
            showallpostedtotally, cancelledentry, showallcancelledentry, firstname, lastname, fathername, mothername,
            employeenumber, showchequebouncercpt, shownonchequebouncercpt, role, instrumenttype, userid)),
    lines AS (
        SELECT (s.p).payslipid, u.headid, u.headname, u.category, sch_prl_is_deduction(h.headcategoryid) AS deduction,
               u.headsalary, u.count, u.salaryleavecount, u.amount, NULL::numeric AS leavedays
        FROM slips s
        JOIN prl_userpayslip u ON u.staffid = (s.p).staffid AND u.salaryperioddate = (s.p).salaryperioddate AND u.isactive
        JOIN prl_head h ON h.headid = u.headid
        UNION ALL
        SELECT (s.p).payslipid, h.headid, h.headname, c.headcategory, false, NULL, NULL, NULL, NULL, count(*)::numeric
        FROM slips s
        JOIN prl_staffattendance a ON a.staffid = (s.p).staffid AND a.isactive
             AND date_trunc('month', a.attendancedate) = (s.p).salaryperioddate
        JOIN prl_head h ON h.headid = a.headid
        JOIN prl_headcategory c ON c.headcategoryid = h.headcategoryid
        WHERE c.headcategory ILIKE '%' || coalesce(nullif(search1, ''), 'Leave') || '%'
        GROUP BY (s.p).payslipid, h.headid, h.headname, c.headcategory)
    SELECT (s.p).payslipid, (s.p).payslipno, (s.p).payslipdate, (s.p).salaryperioddate,
           to_char((s.p).salaryperioddate, 'Mon YYYY'), (s.p).staffid, s.staffname, s.staffemployeenumber, s.staffrole,
           (s.p).payslipamount, (s.p).instrumenttypeid, (s.p).instrumentnumber, (s.p).bankname, (s.p).remark,
           l.headid, l.headname, l.category, l.deduction, l.headsalary, l.count, l.salaryleavecount, l.amount,
           sum(CASE WHEN NOT l.deduction THEN l.amount ELSE 0 END) OVER (PARTITION BY (s.p).payslipid),
           sum(CASE WHEN l.deduction THEN l.amount ELSE 0 END) OVER (PARTITION BY (s.p).payslipid),
           l.leavedays
    FROM slips s
    LEFT JOIN lines l ON l.payslipid = (s.p).payslipid
    ORDER BY (s.p).payslipdate, (s.p).payslipid, l.leavedays IS NOT NULL, l.deduction, l.headname;
END $$;

-- Templates applied to staff: report ---------------------------------------------------------------------------

-- UserTemplateHeadGroup report: the salary template lines of the staff with each line's amount as on
-- SalaryPeriodDate (no date: today); ShowNotAppliedStaff adds the staff who have no salary template line,
-- ShowAppliedStaff keeps those who have (both or neither: all).
CREATE FUNCTION usp_sch_prl_usertemplatedetail_rpt_select(reporttype text, staffid bigint, role text,
    prltemplateid integer, headid integer, categoryid integer, fix boolean, showallfix boolean, isactive boolean,
    showallactive boolean, description text, salaryperioddate timestamp, fromattachdate timestamp,
    toattachdate timestamp, fromdetachdate timestamp, todetachdate timestamp, applyedfrom timestamp,
    applyedto timestamp, showappliedstaff boolean, shownotappliedstaff boolean, tagfield1 text, tagfield2 text,
    tagfield3 text, tagfield4 text, tagfield5 text, tagfield6 text, tagfield7 text, tagfield8 text,
    usertype text, search1 text, search2 text, search3 text, search4 text, search5 text, userid bigint)
RETURNS TABLE ("StaffID" bigint, "Staffname" text, "EmployeeNumber" varchar, "Role" varchar,
    "UsertemplatedetailID" bigint, "PrlTemplateId" integer, "Templatename" varchar, "HeadID" integer,
    "Headname" varchar, "HeadCategoryID" integer, "Category" varchar, "Fix" boolean, "Formulafield" text,
    "Amount" numeric, "Attachdate" timestamp, "Detachdate" timestamp, "ApplyedFrom" timestamp,
    "ApplyedTo" timestamp, "IsActive" boolean, "Description" varchar, "Applied" boolean)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    asondate timestamp := CASE WHEN sch_nodate(salaryperioddate) THEN localtimestamp ELSE salaryperioddate END;
BEGIN
    RETURN QUERY
    SELECT * FROM (
        SELECT x.staffid, x.staffname, x.employeenumber, p.rolename, x.usertemplatedetailid, x.prltemplateid,
               x.templatename, x.headid, x.headname, x.headcategoryid, x.category, (x.u).fix, (x.u).formulafield,
               coalesce(a.amount, (x.u).amount), (x.u).attachdate, (x.u).detachdate, (x.u).applyedfrom,
               (x.u).applyedto, (x.u).isactive, (x.u).description, true
        FROM sch_prl_usertemplate_lines() x
        LEFT JOIN prl_staff p ON p.staffid = x.staffid
        LEFT JOIN sch_prl_staff_amounts(x.staffid, asondate) a ON a.usertemplatedetailid = x.usertemplatedetailid
        WHERE (showappliedstaff OR NOT shownotappliedstaff)
          AND x.prltemplateid <> 0
          AND (coalesce(staffid, 0) = 0 OR x.staffid = staffid)
          AND sch_prl_in_roles(x.staffid, role)
          AND (coalesce(prltemplateid, 0) = 0 OR x.prltemplateid = prltemplateid)
          AND (coalesce(headid, 0) = 0 OR x.headid = headid)
          AND (coalesce(categoryid, 0) = 0 OR x.headcategoryid = categoryid)
          AND (showallfix OR (x.u).fix = fix)
          AND (showallactive OR (x.u).isactive = isactive)
          AND sch_match((x.u).description, description)
          AND sch_indates((x.u).attachdate, fromattachdate, toattachdate)
          AND (sch_nodate(fromdetachdate) AND sch_nodate(todetachdate)
               OR sch_indates((x.u).detachdate, fromdetachdate, todetachdate))
          AND (sch_nodate(applyedfrom) OR (x.u).applyedfrom::date >= applyedfrom::date)
          AND (sch_nodate(applyedto) OR (x.u).applyedto::date <= applyedto::date)
          AND sch_match((x.u).tagfield1, tagfield1) AND sch_match((x.u).tagfield2, tagfield2)
          AND sch_match((x.u).tagfield3, tagfield3) AND sch_match((x.u).tagfield4, tagfield4)
          AND sch_match((x.u).tagfield5, tagfield5) AND sch_match((x.u).tagfield6, tagfield6)
          AND sch_match((x.u).tagfield7, tagfield7) AND sch_match((x.u).tagfield8, tagfield8)
          AND sch_prl_user_sees(userid, x.staffid)
        UNION ALL
        SELECT p.staffid, sch_prl_staffname(p.staffid), p.employeenumber, p.rolename, NULL, NULL, NULL, NULL, NULL,
               NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, false
        FROM prl_staff p
        WHERE shownotappliedstaff AND NOT showappliedstaff
          AND (coalesce(staffid, 0) = 0 OR p.staffid = staffid)
          AND sch_prl_in_roles(p.staffid, role)
          AND NOT EXISTS (SELECT 1 FROM prl_usertemplatedetail u WHERE u.staffid = p.staffid AND u.prltemplateid <> 0)
          AND sch_prl_user_sees(userid, p.staffid)) r
    ORDER BY 2, 1, 7, 9;
END $$;

-- Salary template report (DefaultRpt "PrlsalTemplateDetail"): each template with its lines and how many staff
-- have it; TemplateInUse/TemplateNotInUse a pair (both or neither: all).
CREATE FUNCTION usp_sch_prl_template_rpt_select(reporttype text, prltemplateid integer, templatename text,
    fix boolean, showallfix boolean, isactive boolean, showallactive boolean, description text, tagfield1 text,
    tagfield2 text, tagfield3 text, tagfield4 text, tagfield5 text, tagfield6 text, tagfield7 text,
    tagfield8 text, templateinuse boolean, templatenotinuse boolean, usertype text, search1 text, search2 text,
    search3 text, search4 text, search5 text)
RETURNS TABLE ("PrlTemplateId" integer, "Templatename" varchar, "Fix" boolean, "IsActive" boolean,
    "Description" varchar, "PrlTemplatedetailId" bigint, "HeadID" integer, "Headname" varchar, "Category" varchar,
    "Amount" numeric, "AllowedAmount" numeric, "Formulafield" text, "Count" integer, "GenerateInterval" integer,
    "Intervalvalue" varchar, "DetailFix" boolean, "DetailIsActive" boolean, "CostCenter" varchar,
    "CostCategory" varchar, "StaffCount" bigint)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY
    SELECT p.prltemplateid, p.templatename, p.fix, p.isactive, p.description, d.prltemplatedetailid, d.headid,
           h.headname, c.headcategory, d.amount, d.allowedamount, d.formulafield, d.count, d.generateinterval,
           d.intervalvalue, d.fix, d.isactive, d.costcenter, d.costcategory, n.staff
    FROM prl_template p
    CROSS JOIN LATERAL (SELECT count(DISTINCT u.staffid) AS staff FROM prl_usertemplatedetail u
                        WHERE u.prltemplateid = p.prltemplateid AND u.isactive AND sch_nodate(u.detachdate)) n
    LEFT JOIN prl_templatedetail d ON d.prltemplateid = p.prltemplateid
    LEFT JOIN prl_head h ON h.headid = d.headid
    LEFT JOIN prl_headcategory c ON c.headcategoryid = h.headcategoryid
    WHERE (coalesce(prltemplateid, 0) = 0 OR p.prltemplateid = prltemplateid)
      AND sch_match(p.templatename, templatename)
      AND (showallfix OR p.fix = fix) AND (showallactive OR p.isactive = isactive)
      AND sch_match(p.description, description)
      AND sch_match(p.tagfield1, tagfield1) AND sch_match(p.tagfield2, tagfield2)
      AND sch_match(p.tagfield3, tagfield3) AND sch_match(p.tagfield4, tagfield4)
      AND sch_match(p.tagfield5, tagfield5) AND sch_match(p.tagfield6, tagfield6)
      AND sch_match(p.tagfield7, tagfield7) AND sch_match(p.tagfield8, tagfield8)
      AND (templateinuse = templatenotinuse OR (n.staff > 0) = templateinuse)
    ORDER BY p.sequenceno, p.templatename, d.sequenceno, h.headname;
END $$;
