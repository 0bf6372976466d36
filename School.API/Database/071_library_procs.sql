-- Library procedures, part 1: lookups, subjects, authors, titles and their links, copies (items), item search,
-- periodical subscriptions. One function per stored procedure of LibraryDalc (callers named above each).
-- Arguments are named as the data layer's parameters; columns are always qualified by a table alias, and an
-- unqualified name is the argument (#variable_conflict use_variable).
-- Selects read by ExecuteScalar return XML text (sch_xml, 001_xml.sql) with the root the web method falls back
-- to; report procedures return the columns of their LibraryDS table. Updates and deletes return the key of the
-- row they changed, or no row when none matched (the data layer then answers "No value returned").

-- ===== Lookups (LibraryDalc.cs, LibraryDalc.ItemSearch.cs) =====

-- LibraryDalc.cs:GetTitlestatus
CREATE FUNCTION usp_sch_lib_titlestatus_select(titlestatusid tinyint, titlestatus text) RETURNS text
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Titlestatuses', 'Titlestatus', (SELECT json_agg(x) FROM (
        SELECT s.TitlestatusID AS "TitlestatusID", s.Titlestatus AS "Titlestatus"
        FROM lib_titlestatus s
        WHERE (coalesce(titlestatusid, 0) = 0 OR s.TitlestatusID = titlestatusid) AND sch_match(s.Titlestatus, titlestatus)
        ORDER BY s.TitlestatusID) x));
END $$;

-- LibraryDalc.cs:GetTitletype
CREATE FUNCTION usp_sch_lib_auto_titletype_select(titletypeid tinyint, titletype text) RETURNS text
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Titletypes', 'Titletype', (SELECT json_agg(x) FROM (
        SELECT t.TitletypeID AS "TitletypeID", t.Titletype AS "Titletype"
        FROM lib_titletype t
        WHERE (coalesce(titletypeid, 0) = 0 OR t.TitletypeID = titletypeid) AND sch_match(t.Titletype, titletype)
        ORDER BY t.TitletypeID) x));
END $$;

-- LibraryDalc.ItemSearch.cs:GetRackNumber: the rack numbers the copies stand on.
CREATE FUNCTION usp_sch_lib_racknumber_select() RETURNS text LANGUAGE sql AS $$
    SELECT sch_xml('Racks', 'Rack', (SELECT json_agg(x) FROM (
        SELECT DISTINCT d.Racknumber AS "Racknumber" FROM lib_titledetail d
        WHERE coalesce(d.Racknumber, '') <> '' ORDER BY 1) x))
$$;

-- LibraryDalc.ItemSearch.cs:GetPublisher: the publishers of the titles.
CREATE FUNCTION usp_sch_lib_publisher_select() RETURNS text LANGUAGE sql AS $$
    SELECT sch_xml('Publishers', 'Publisher', (SELECT json_agg(x) FROM (
        SELECT DISTINCT t.Publisher AS "Publisher" FROM lib_title t
        WHERE coalesce(t.Publisher, '') <> '' ORDER BY 1) x))
$$;

-- LibraryDalc.ItemSearch.cs:GetVendor: the vendors the copies were bought from.
CREATE FUNCTION usp_sch_lib_vendor_select() RETURNS text LANGUAGE sql AS $$
    SELECT sch_xml('Vendors', 'Vendor', (SELECT json_agg(x) FROM (
        SELECT DISTINCT d.Vendor AS "Vendor" FROM lib_titledetail d
        WHERE coalesce(d.Vendor, '') <> '' ORDER BY 1) x))
$$;

-- LibraryDalc.ItemSearch.cs:GetKeywords: the single keywords of the titles' keyword lists (split at commas, semicolons and
-- spaces), those starting with the text given unless showall.
CREATE FUNCTION usp_sch_lib_title_singlekeyword_select(keywords text, showall boolean) RETURNS text
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Keyword', 'Keywords', (SELECT json_agg(x) FROM (
        SELECT DISTINCT k.word AS "Keyword"
        FROM lib_title t, regexp_split_to_table(coalesce(t.Keywords, ''), '[,; ]+') AS k(word)
        WHERE k.word <> '' AND (showall OR coalesce(keywords, '') = '' OR k.word ILIKE keywords || '%')
        ORDER BY 1) x));
END $$;

-- LibraryDalc.ItemSearch.cs:GetLanguages: the languages of the titles, those starting with the text given unless showall.
CREATE FUNCTION usp_sch_lib_title_language_select(language text, showall boolean) RETURNS text
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Language', 'Languages', (SELECT json_agg(x) FROM (
        SELECT DISTINCT t.Language AS "Language" FROM lib_title t
        WHERE coalesce(t.Language, '') <> '' AND (showall OR coalesce(language, '') = '' OR t.Language ILIKE language || '%')
        ORDER BY 1) x));
END $$;

-- ===== Subjects (LibraryDalc.cs, LibraryDalc.SubjectsTitleStatusReport.cs; ModifySubject) =====

-- LibraryDalc.cs:GetSubject
CREATE FUNCTION usp_sch_lib_subject_select(subjectid integer, subject text) RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Subjects', 'Subject', (SELECT json_agg(x) FROM (
        SELECT s.SubjectID AS "SubjectID", s.Subject AS "Subject", s.CreatedBy AS "CreatedBy", s.CreateDate AS "CreateDate"
        FROM lib_subject s
        WHERE (subjectid = 0 OR s.SubjectID = subjectid) AND sch_match(s.Subject, subject)
        ORDER BY s.Subject) x));
END $$;

-- LibraryDalc.SubjectsTitleStatusReport.cs:InsertSubject: a subject name is kept once (a second one gives 2627).
CREATE FUNCTION usp_sch_lib_subject_insert(subject text, createdby integer) RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO lib_subject (Subject, CreatedBy) VALUES (subject, createdby) RETURNING SubjectID INTO newid;
    RETURN newid;
END $$;

-- LibraryDalc.SubjectsTitleStatusReport.cs:UpdateSubject
CREATE FUNCTION usp_sch_lib_subject_update(subjectid integer, subject text, createdby integer) RETURNS SETOF integer
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE lib_subject s SET Subject = subject, CreatedBy = createdby, ModifyDate = now()
        WHERE s.SubjectID = subjectid RETURNING s.SubjectID;
END $$;

-- LibraryDalc.SubjectsTitleStatusReport.cs:DeleteSubject (a subject its titles use gives 547)
CREATE FUNCTION usp_sch_lib_subject_delete(subjectid integer) RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM lib_subject s WHERE s.SubjectID = subjectid RETURNING s.SubjectID;
END $$;

-- ===== Authors (LibraryDalc.cs, LibraryDalc.MembersCatalogueReports.cs) =====

-- LibraryDalc.cs:GetAuthor
CREATE FUNCTION usp_sch_lib_author_select(authorid integer, author text, gender text) RETURNS text
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Authors', 'Author', (SELECT json_agg(x) FROM (
        SELECT a.AuthorID AS "AuthorID", a.Author AS "Author", a.Gender AS "Gender",
               a.CreatedBy AS "CreatedBy", a.CreateDate AS "CreateDate"
        FROM lib_author a
        WHERE (authorid = 0 OR a.AuthorID = authorid) AND sch_match(a.Author, author)
          AND (coalesce(gender, '') = '' OR a.Gender = gender)
        ORDER BY a.Author) x));
END $$;

-- LibraryDalc.cs:InsertAuthor: an author's name is kept once (a second one gives 2627).
CREATE FUNCTION usp_sch_lib_author_insert(author text, gender text, createdby integer) RETURNS integer
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO lib_author (Author, Gender, CreatedBy) VALUES (author, gender, createdby) RETURNING AuthorID INTO newid;
    RETURN newid;
END $$;

-- LibraryDalc.cs:UpdateAuthor
CREATE FUNCTION usp_sch_lib_author_update(authorid integer, author text, gender text, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE lib_author a SET Author = author, Gender = gender, CreatedBy = createdby, ModifyDate = now()
        WHERE a.AuthorID = authorid RETURNING a.AuthorID;
END $$;

-- LibraryDalc.cs:DeleteAuthor (an author linked to a title gives 547)
CREATE FUNCTION usp_sch_lib_author_delete(authorid integer) RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM lib_author a WHERE a.AuthorID = authorid RETURNING a.AuthorID;
END $$;

-- LibraryDalc.MembersCatalogueReports.cs:Author_rpt (tblAuthor; DefaultRpt SetAuthorList)
CREATE FUNCTION usp_sch_lib_author_rpt_select(authorid integer, author text, gender text)
RETURNS TABLE ("AuthorID" integer, "Author" varchar, "Gender" varchar, "CreatedBy" integer, "CreateDate" timestamp)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY SELECT a.AuthorID, a.Author, a.Gender, a.CreatedBy, a.CreateDate
        FROM lib_author a
        WHERE (authorid = 0 OR a.AuthorID = authorid) AND sch_match(a.Author, author)
          AND (coalesce(gender, '') = '' OR a.Gender = gender)
        ORDER BY a.Author;
END $$;

-- ===== Titles (LibraryDalc.cs, LibraryDalc.TitlesTitleDetails.cs, LibraryDalc.TitleIssues.cs) =====

-- LibraryDalc.cs:GetTitle: titles with their type, subject, authors and member types.
CREATE FUNCTION usp_sch_lib_title_select(titleid integer, title text, titlenumber text, isbn text, titletypeid tinyint,
    subjecttypeid integer, publisher text, language text, keywords text, isperiodical boolean,
    showallperiodical boolean, abbreviation text) RETURNS text
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Titles', 'Title', (SELECT json_agg(x) FROM (
        SELECT t.TitleID AS "TitleID", t.Title AS "Title", t.Titlenumber AS "Titlenumber", t.ISBN AS "ISBN",
               t.TitletypeID AS "TitletypeID", ty.Titletype AS "Titletype", t.SubjecttypeID AS "SubjecttypeID",
               s.Subject AS "Subjecttype", t.Publisher AS "Publisher", t.Language AS "Language",
               t.Keywords AS "Keywords", t.Isperiodical AS "Isperiodical", t.Fineamount AS "Fineamount",
               t.Finepercentage AS "Finepercentage", t.Fineinterval AS "Fineinterval", t.Issuedays AS "Issuedays",
               t.Abbreviation AS "Abbreviation", t.SchoolyearID AS "SchoolyearID",
               (SELECT string_agg(a.Author, ', ' ORDER BY a.Author) FROM lib_titleauthor ta
                  JOIN lib_author a ON a.AuthorID = ta.AuthorID WHERE ta.TitleID = t.TitleID) AS "Authors",
               (SELECT string_agg(m.Membertype, ', ' ORDER BY m.MembertypeID) FROM lib_titlemembertype tm
                  JOIN lib_membertype m ON m.MembertypeID = tm.MembertypeID WHERE tm.TitleID = t.TitleID) AS "Membertypes",
               (SELECT count(*) FROM lib_titledetail d WHERE d.TitleID = t.TitleID) AS "Copies",
               t.CreatedBy AS "CreatedBy", t.CreateDate AS "CreateDate", t.ModifyDate AS "ModifyDate"
        FROM lib_title t
        LEFT JOIN lib_titletype ty ON ty.TitletypeID = t.TitletypeID
        LEFT JOIN lib_subject s ON s.SubjectID = t.SubjecttypeID
        WHERE (titleid = 0 OR t.TitleID = titleid) AND sch_match(t.Title, title)
          AND sch_match(t.Titlenumber, titlenumber) AND sch_match(t.ISBN, isbn)
          AND (coalesce(titletypeid, 0) = 0 OR t.TitletypeID = titletypeid)
          AND (subjecttypeid = 0 OR t.SubjecttypeID = subjecttypeid)
          AND sch_match(t.Publisher, publisher) AND sch_match(t.Language, language)
          AND sch_match(t.Keywords, keywords) AND (showallperiodical OR t.Isperiodical = isperiodical)
          AND sch_match(t.Abbreviation, abbreviation)
        ORDER BY t.Title, t.TitleID) x));
END $$;

-- LibraryDalc.cs:GetLastTitle: the title entered last.
CREATE FUNCTION usp_sch_lib_title_last() RETURNS text LANGUAGE plpgsql AS $$
BEGIN
    RETURN usp_sch_lib_title_select(coalesce((SELECT max(t.TitleID) FROM lib_title t), -1), '', '', '', 0::smallint,
                                    0, '', '', '', false, true, '');
END $$;

-- LibraryDalc.TitlesTitleDetails.cs:InsertTitle: the new title with its generated Titlenumber (output parameters).
CREATE FUNCTION usp_sch_lib_title_insert(title text, isbn text, titletypeid tinyint, subjecttypeid integer,
    publisher text, language text, keywords text, isperiodical boolean, fineamount numeric, finepercentage numeric,
    fineinterval smallint, issuedays smallint, abbreviation text, schoolyearid integer, createdby integer,
    OUT titleid integer, OUT titlenumber text)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    INSERT INTO lib_title (Title, ISBN, TitletypeID, SubjecttypeID, Publisher, Language, Keywords, Isperiodical,
                           Fineamount, Finepercentage, Fineinterval, Issuedays, Abbreviation, SchoolyearID, CreatedBy)
    VALUES (title, isbn, nullif(titletypeid, 0), nullif(subjecttypeid, 0), publisher, language, keywords,
            coalesce(isperiodical, false), coalesce(fineamount, 0), coalesce(finepercentage, 0),
            coalesce(fineinterval, 0), coalesce(issuedays, 0), abbreviation, nullif(schoolyearid, 0), createdby)
    RETURNING lib_title.TitleID INTO titleid;
    titlenumber := 'T' || lpad(titleid::text, 5, '0');
    UPDATE lib_title t SET Titlenumber = titlenumber WHERE t.TitleID = titleid;
END $$;

-- LibraryDalc.TitlesTitleDetails.cs:UpdateTitle
CREATE FUNCTION usp_sch_lib_title_update(titleid integer, title text, isbn text, titletypeid tinyint,
    subjecttypeid integer, publisher text, language text, keywords text, isperiodical boolean, fineamount numeric,
    finepercentage numeric, fineinterval smallint, issuedays smallint, abbreviation text, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE lib_title t SET Title = title, ISBN = isbn, TitletypeID = nullif(titletypeid, 0),
            SubjecttypeID = nullif(subjecttypeid, 0), Publisher = publisher, Language = language, Keywords = keywords,
            Isperiodical = coalesce(isperiodical, false), Fineamount = coalesce(fineamount, 0),
            Finepercentage = coalesce(finepercentage, 0), Fineinterval = coalesce(fineinterval, 0),
            Issuedays = coalesce(issuedays, 0), Abbreviation = abbreviation, CreatedBy = createdby, ModifyDate = now()
        WHERE t.TitleID = titleid RETURNING t.TitleID;
END $$;

-- LibraryDalc.TitlesTitleDetails.cs:DeleteTitle: the title with its copies, links and subscriptions (a copy ever issued or a
-- reservation of the title gives 547).
CREATE FUNCTION usp_sch_lib_title_delete(titleid integer) RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY DELETE FROM lib_title t WHERE t.TitleID = titleid RETURNING t.TitleID;
END $$;

-- LibraryDalc.TitleIssues.cs:GetTitleAuthor
CREATE FUNCTION usp_sch_lib_titleauthor_select(titleid integer) RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Titleauthors', 'Titleauthor', (SELECT json_agg(x) FROM (
        SELECT ta.TitleauthorID AS "TitleauthorID", ta.TitleID AS "TitleID", ta.AuthorID AS "AuthorID",
               a.Author AS "Author", a.Gender AS "Gender"
        FROM lib_titleauthor ta JOIN lib_author a ON a.AuthorID = ta.AuthorID
        WHERE (titleid = 0 OR ta.TitleID = titleid)
        ORDER BY ta.TitleID, a.Author) x));
END $$;

-- LibraryDalc.TitleIssues.cs:ModifyTitleAuthor: links the author to the title (kept once), or removes the link when
-- fordelete; returns the link's key (0 when there was no link to remove).
CREATE FUNCTION usp_sch_lib_titleauthor_modify(titleid integer, authorid integer, createdby integer, fordelete boolean)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE linkid integer;
BEGIN
    SELECT ta.TitleauthorID INTO linkid FROM lib_titleauthor ta WHERE ta.TitleID = titleid AND ta.AuthorID = authorid;
    IF fordelete THEN
        DELETE FROM lib_titleauthor ta WHERE ta.TitleauthorID = linkid;
    ELSIF linkid IS NULL THEN
        INSERT INTO lib_titleauthor (TitleID, AuthorID, CreatedBy) VALUES (titleid, authorid, createdby)
        RETURNING lib_titleauthor.TitleauthorID INTO linkid;
    END IF;
    RETURN coalesce(linkid, 0);
END $$;

-- LibraryDalc.Periodicals.cs:GetTitleMembertype
CREATE FUNCTION usp_sch_lib_titlemembertype_select(titleid integer) RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Titlemembertypes', 'Titlemembertype', (SELECT json_agg(x) FROM (
        SELECT tm.TitlemembertypeID AS "TitlemembertypeID", tm.TitleID AS "TitleID",
               tm.MembertypeID AS "MembertypeID", m.Membertype AS "Membertype"
        FROM lib_titlemembertype tm JOIN lib_membertype m ON m.MembertypeID = tm.MembertypeID
        WHERE (titleid = 0 OR tm.TitleID = titleid)
        ORDER BY tm.TitleID, tm.MembertypeID) x));
END $$;

-- LibraryDalc.TitleIssues.cs:ModifyTitleMembertype: as ModifyTitleAuthor, for the member types allowed the title.
CREATE FUNCTION usp_sch_lib_titlemembertype_modify(titleid integer, membertypeid tinyint, createdby integer,
    fordelete boolean) RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE linkid integer;
BEGIN
    SELECT tm.TitlemembertypeID INTO linkid FROM lib_titlemembertype tm
    WHERE tm.TitleID = titleid AND tm.MembertypeID = membertypeid;
    IF fordelete THEN
        DELETE FROM lib_titlemembertype tm WHERE tm.TitlemembertypeID = linkid;
    ELSIF linkid IS NULL THEN
        INSERT INTO lib_titlemembertype (TitleID, MembertypeID, CreatedBy) VALUES (titleid, membertypeid, createdby)
        RETURNING lib_titlemembertype.TitlemembertypeID INTO linkid;
    END IF;
    RETURN coalesce(linkid, 0);
END $$;

-- ===== Copies (LibraryDalc.TitlesTitleDetails.cs, LibraryDalc.Periodicals.cs, LibraryDalc.MembersCatalogueReports.cs, LibraryDalc.ItemSearch.cs) =====

-- LibraryDalc.TitlesTitleDetails.cs:GetTitleDetail: copies with their title's catalogue data.
CREATE FUNCTION usp_sch_lib_titledetail_select(titledetailid integer, titleid integer, titledetailnumber text,
    volume text, edition text, vendor text, racknumber text, titlestatusid tinyint, billnumber text,
    referenceonly boolean, showallreference boolean, donated boolean, showalldonated boolean, remarks text,
    titlenumber text, isbn text, titletypeid tinyint, subjecttypeid integer, title text, language text,
    publisher text, keywords text, author text, lyceumaccessno text) RETURNS text
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Titledetails', 'Titledetail', (SELECT json_agg(x) FROM (
        SELECT v.TitledetailID AS "TitledetailID", v.TitleID AS "TitleID", v.Titledetailnumber AS "Titledetailnumber",
               v.Volume AS "Volume", v.Edition AS "Edition", v.Price AS "Price", v.Vendor AS "Vendor",
               v.Racknumber AS "Racknumber", v.TitlestatusID AS "TitlestatusID", v.Titlestatus AS "Titlestatus",
               v.Billnumber AS "Billnumber", v.Billamount AS "Billamount", v.Billdate AS "Billdate",
               v.Referenceonly AS "Referenceonly", v.Donated AS "Donated", v.Remarks AS "Remarks",
               v.Lyceumaccessno AS "Lyceumaccessno", v.Placeofpublication AS "Placeofpublication",
               v.Yearofpublication AS "Yearofpublication", v.Pagesduration AS "Pagesduration", v.Series AS "Series",
               v.Titlenumber AS "Titlenumber", v.Title AS "Title", v.ISBN AS "ISBN", v.TitletypeID AS "TitletypeID",
               v.Titletype AS "Titletype", v.SubjecttypeID AS "SubjecttypeID", v.Subjecttype AS "Subjecttype",
               v.Publisher AS "Publisher", v.Language AS "Language", v.Keywords AS "Keywords", v.Author AS "Author",
               v.Isperiodical AS "Isperiodical", v.Issuedays AS "Issuedays", v.Fineamount AS "Fineamount",
               v.Finepercentage AS "Finepercentage", v.Fineinterval AS "Fineinterval",
               v.CreatedBy AS "CreatedBy", v.CreateDate AS "CreateDate", v.ModifyDate AS "ModifyDate"
        FROM lib_titledetail_v v
        WHERE (titledetailid = 0 OR v.TitledetailID = titledetailid) AND (titleid = 0 OR v.TitleID = titleid)
          AND sch_match(v.Titledetailnumber, titledetailnumber) AND sch_match(v.Volume, volume)
          AND sch_match(v.Edition, edition) AND sch_match(v.Vendor, vendor) AND sch_match(v.Racknumber, racknumber)
          AND (coalesce(titlestatusid, 0) = 0 OR v.TitlestatusID = titlestatusid) AND sch_match(v.Billnumber, billnumber)
          AND (showallreference OR v.Referenceonly = referenceonly) AND (showalldonated OR v.Donated = donated)
          AND sch_match(v.Remarks, remarks) AND sch_match(v.Titlenumber, titlenumber) AND sch_match(v.ISBN, isbn)
          AND (coalesce(titletypeid, 0) = 0 OR v.TitletypeID = titletypeid)
          AND (subjecttypeid = 0 OR v.SubjecttypeID = subjecttypeid) AND sch_match(v.Title, title)
          AND sch_match(v.Language, language) AND sch_match(v.Publisher, publisher)
          AND sch_match(v.Keywords, keywords) AND sch_match(v.Author, author)
          AND sch_match(v.Lyceumaccessno, lyceumaccessno)
        ORDER BY v.Title, v.Titledetailnumber) x));
END $$;

-- LibraryDalc.TitlesTitleDetails.cs:InsertTitleDetail: a new copy of the title (TitleID comes as text), Available unless a status
-- is given; returns its key, and its number <Titlenumber>/<n> as the output parameter.
CREATE FUNCTION usp_sch_lib_titledetail_insert(titleid text, volume text, edition text, price numeric, vendor text,
    racknumber text, titlestatusid tinyint, billnumber text, billamount numeric, referenceonly boolean,
    donated boolean, remarks text, lyceumaccessno text, placeofpublication text, yearofpublication text,
    pagesduration text, series text, billdate timestamp, createdby integer,
    OUT titledetailid integer, OUT titledetailnumber text)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE
    tid integer := titleid::integer;
    copyno integer;
BEGIN
    SELECT coalesce(max(split_part(d.Titledetailnumber, '/', 2)::integer), 0) + 1 INTO copyno
    FROM lib_titledetail d WHERE d.TitleID = tid;
    SELECT t.Titlenumber || '/' || copyno INTO titledetailnumber FROM lib_title t WHERE t.TitleID = tid;
    INSERT INTO lib_titledetail (TitleID, Titledetailnumber, Volume, Edition, Price, Vendor, Racknumber, TitlestatusID,
        Billnumber, Billamount, Referenceonly, Donated, Remarks, Lyceumaccessno, Placeofpublication, Yearofpublication,
        Pagesduration, Series, Billdate, CreatedBy)
    VALUES (tid, titledetailnumber, volume, edition, coalesce(price, 0), vendor, racknumber,
        coalesce(nullif(titlestatusid, 0), 1), billnumber, coalesce(billamount, 0), coalesce(referenceonly, false),
        coalesce(donated, false), remarks, lyceumaccessno, placeofpublication, yearofpublication, pagesduration,
        series, billdate, createdby)
    RETURNING lib_titledetail.TitledetailID INTO titledetailid;
END $$;

-- LibraryDalc.Periodicals.cs:UpdateTitleDetail (TitledetailID comes as text)
CREATE FUNCTION usp_sch_lib_titledetail_update(titledetailid text, volume text, edition text, price numeric,
    vendor text, racknumber text, titlestatusid tinyint, billnumber text, billamount numeric, referenceonly boolean,
    donated boolean, remarks text, lyceumaccessno text, placeofpublication text, yearofpublication text,
    pagesduration text, series text, billdate timestamp, createdby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE lib_titledetail d SET Volume = volume, Edition = edition, Price = coalesce(price, 0),
            Vendor = vendor, Racknumber = racknumber, TitlestatusID = coalesce(nullif(titlestatusid, 0), d.TitlestatusID),
            Billnumber = billnumber, Billamount = coalesce(billamount, 0), Referenceonly = coalesce(referenceonly, false),
            Donated = coalesce(donated, false), Remarks = remarks, Lyceumaccessno = lyceumaccessno,
            Placeofpublication = placeofpublication, Yearofpublication = yearofpublication,
            Pagesduration = pagesduration, Series = series, Billdate = billdate, CreatedBy = createdby,
            ModifyDate = now()
        WHERE d.TitledetailID = titledetailid::integer RETURNING d.TitledetailID;
END $$;

-- LibraryDalc.Periodicals.cs:DeleteTitleDetail: the copy, or with TitledetailID 0 every copy of the title (a copy ever
-- issued gives 547); returns the number of copies deleted.
CREATE FUNCTION usp_sch_lib_titledetail_delete(titledetailid integer, titleid integer) RETURNS SETOF integer
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE n integer;
BEGIN
    IF titledetailid = 0 AND titleid = 0 THEN
        RETURN;
    END IF;
    DELETE FROM lib_titledetail d
    WHERE (titledetailid = 0 OR d.TitledetailID = titledetailid) AND (titleid = 0 OR d.TitleID = titleid);
    GET DIAGNOSTICS n = ROW_COUNT;
    IF n > 0 THEN
        RETURN NEXT n;
    END IF;
END $$;

-- LibraryDalc.MembersCatalogueReports.cs:Titledetail_rpt_list: the copies for the item list report (DefaultRpt SetLibraryItemList), with
-- the columns of LibraryDS tblTitledetail.
CREATE FUNCTION usp_sch_lib_titledetail_rpt_list(titledetailid integer, titleid integer, titledetailnumber text,
    volume text, edition text, vendor text, racknumber text, titlestatusid tinyint, billnumber text,
    referenceonly boolean, showallreference boolean, donated boolean, showalldonated boolean, remarks text,
    titlenumber text, isbn text, titletypeid tinyint, subjecttypeid integer, title text, language text,
    publisher text, keywords text, author text, lyceumaccessno text)
RETURNS TABLE ("TitledetailID" integer, "TitleID" integer, "Titledetailnumber" varchar, "Volume" varchar,
    "Edition" varchar, "Price" numeric, "Vendor" varchar, "Racknumber" varchar, "TitlestatusID" smallint,
    "Billnumber" varchar, "Billamount" numeric, "Referenceonly" boolean, "Donated" boolean, "Remarks" varchar,
    "CreatedBy" integer, "CreateDate" timestamp, "ModifyDate" timestamp, "Titlestatus" varchar, "Issuedays" integer,
    "Fineamount" numeric, "Finepercentage" numeric, "Fineinterval" integer, "ISBN" varchar, "Language" varchar,
    "Titletype" varchar, "Subjecttype" varchar, "Title" varchar, "Author" text, "Lyceumaccessno" varchar,
    "Publisher" varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY SELECT v.TitledetailID, v.TitleID, v.Titledetailnumber, v.Volume, v.Edition, v.Price, v.Vendor,
            v.Racknumber, v.TitlestatusID::smallint, v.Billnumber, v.Billamount, v.Referenceonly, v.Donated, v.Remarks,
            v.CreatedBy, v.CreateDate, v.ModifyDate, v.Titlestatus, v.Issuedays::integer, v.Fineamount,
            v.Finepercentage, v.Fineinterval::integer, v.ISBN, v.Language, v.Titletype, v.Subjecttype, v.Title,
            v.Author, v.Lyceumaccessno, v.Publisher
        FROM lib_titledetail_v v
        WHERE (titledetailid = 0 OR v.TitledetailID = titledetailid) AND (titleid = 0 OR v.TitleID = titleid)
          AND sch_match(v.Titledetailnumber, titledetailnumber) AND sch_match(v.Volume, volume)
          AND sch_match(v.Edition, edition) AND sch_match(v.Vendor, vendor) AND sch_match(v.Racknumber, racknumber)
          AND (coalesce(titlestatusid, 0) = 0 OR v.TitlestatusID = titlestatusid) AND sch_match(v.Billnumber, billnumber)
          AND (showallreference OR v.Referenceonly = referenceonly) AND (showalldonated OR v.Donated = donated)
          AND sch_match(v.Remarks, remarks) AND sch_match(v.Titlenumber, titlenumber) AND sch_match(v.ISBN, isbn)
          AND (coalesce(titletypeid, 0) = 0 OR v.TitletypeID = titletypeid)
          AND (subjecttypeid = 0 OR v.SubjecttypeID = subjecttypeid) AND sch_match(v.Title, title)
          AND sch_match(v.Language, language) AND sch_match(v.Publisher, publisher)
          AND sch_match(v.Keywords, keywords) AND sch_match(v.Author, author)
          AND sch_match(v.Lyceumaccessno, lyceumaccessno)
        ORDER BY v.Title, v.Titledetailnumber;
END $$;

-- LibraryDalc.MembersCatalogueReports.cs:Titledetail_rpt_detail: one copy (DefaultRpt SetLibraryItemDetail).
CREATE FUNCTION usp_sch_lib_titledetail_rpt_detail(titledetailid integer)
RETURNS TABLE ("TitledetailID" integer, "TitleID" integer, "Titledetailnumber" varchar, "Volume" varchar,
    "Edition" varchar, "Price" numeric, "Vendor" varchar, "Racknumber" varchar, "TitlestatusID" smallint,
    "Billnumber" varchar, "Billamount" numeric, "Referenceonly" boolean, "Donated" boolean, "Remarks" varchar,
    "CreatedBy" integer, "CreateDate" timestamp, "ModifyDate" timestamp, "Titlestatus" varchar, "Issuedays" integer,
    "Fineamount" numeric, "Finepercentage" numeric, "Fineinterval" integer, "ISBN" varchar, "Language" varchar,
    "Titletype" varchar, "Subjecttype" varchar, "Title" varchar, "Author" text, "Lyceumaccessno" varchar,
    "Publisher" varchar)
LANGUAGE sql AS $$
    SELECT * FROM usp_sch_lib_titledetail_rpt_list(titledetailid, 0, '', '', '', '', '', 0::smallint, '', false, true,
        false, true, '', '', '', 0::smallint, 0, '', '', '', '', '', '')
$$;

-- LibraryDalc.ItemSearch.cs:ItemSearch: copies found by any of the catalogue's data, with their status.
CREATE FUNCTION usp_sch_lib_item_search(titledetailid integer, titleid integer, titledetailnumber text,
    titlenumber text, lyceumaccessno text, title text, titletypeid tinyint, subjecttypeid integer, isbn text,
    racknumber text, keywords text, author text, language text, publisher text, titlestatusid tinyint,
    billnumber text, referenceonly boolean, showallreference boolean, isperiodical boolean,
    showallperiodical boolean) RETURNS text
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Bookssearch', 'Book', (SELECT json_agg(x) FROM (
        SELECT v.TitledetailID AS "TitledetailID", v.TitleID AS "TitleID", v.Titledetailnumber AS "Titledetailnumber",
               v.Titlenumber AS "Titlenumber", v.Lyceumaccessno AS "Lyceumaccessno", v.Title AS "Title",
               v.TitletypeID AS "TitletypeID", v.Titletype AS "Titletype", v.SubjecttypeID AS "SubjecttypeID",
               v.Subjecttype AS "Subjecttype", v.ISBN AS "ISBN", v.Racknumber AS "Racknumber",
               v.Keywords AS "Keywords", v.Author AS "Author", v.Language AS "Language", v.Publisher AS "Publisher",
               v.Volume AS "Volume", v.Edition AS "Edition", v.Price AS "Price",
               v.TitlestatusID AS "TitlestatusID", v.Titlestatus AS "Titlestatus", v.Billnumber AS "Billnumber",
               v.Referenceonly AS "Referenceonly", v.Isperiodical AS "Isperiodical", v.Issuedays AS "Issuedays",
               v.Fineamount AS "Fineamount", v.Finepercentage AS "Finepercentage", v.Fineinterval AS "Fineinterval"
        FROM lib_titledetail_v v
        WHERE (titledetailid = 0 OR v.TitledetailID = titledetailid) AND (titleid = 0 OR v.TitleID = titleid)
          AND sch_match(v.Titledetailnumber, titledetailnumber) AND sch_match(v.Titlenumber, titlenumber)
          AND sch_match(v.Lyceumaccessno, lyceumaccessno) AND sch_match(v.Title, title)
          AND (coalesce(titletypeid, 0) = 0 OR v.TitletypeID = titletypeid)
          AND (subjecttypeid = 0 OR v.SubjecttypeID = subjecttypeid) AND sch_match(v.ISBN, isbn)
          AND sch_match(v.Racknumber, racknumber) AND sch_match(v.Keywords, keywords)
          AND sch_match(v.Author, author) AND sch_match(v.Language, language) AND sch_match(v.Publisher, publisher)
          AND (coalesce(titlestatusid, 0) = 0 OR v.TitlestatusID = titlestatusid) AND sch_match(v.Billnumber, billnumber)
          AND (showallreference OR v.Referenceonly = referenceonly)
          AND (showallperiodical OR v.Isperiodical = isperiodical)
        ORDER BY v.Title, v.Titledetailnumber) x));
END $$;

-- ===== Periodical subscriptions (LibraryDalc.Periodicals.cs, LibraryDalc.MembersCatalogueReports.cs, LibraryDalc.CirculationReports.cs) =====

-- LibraryDalc.Periodicals.cs:GetPeriodical: subscriptions; Subscriptiondate picks those running on that day.
CREATE FUNCTION usp_sch_lib_periodical_select(periodicalid integer, titleid integer, subscriptionnumber text,
    subscribewith text, billnumber text, subscriptiondate timestamp, fullsubscriptionpaid boolean,
    showallsubscriptionpaid boolean, periodindays smallint) RETURNS text
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Periodicals', 'Periodical', (SELECT json_agg(x) FROM (
        SELECT r.* FROM usp_sch_lib_periodical_rpt_list(periodicalid, titleid, subscriptionnumber, subscribewith,
            billnumber, subscriptiondate, fullsubscriptionpaid, showallsubscriptionpaid, periodindays) r) x));
END $$;

-- LibraryDalc.Periodicals.cs:InsertPeriodical
CREATE FUNCTION usp_sch_lib_periodical_insert(titleid integer, subscriptionnumber text, subscribewith text,
    billnumber text, subscriptioncharge numeric, fromdate timestamp, todate timestamp, amountpervolume numeric,
    fullsubscriptionpaid boolean, periodindays smallint, createdby integer) RETURNS integer
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO lib_periodical (TitleID, Subscriptionnumber, Subscribewith, Billnumber, Subscriptioncharge, Fromdate,
        Todate, Amountpervolume, Fullsubscriptionpaid, Periodindays, CreatedBy)
    VALUES (titleid, subscriptionnumber, subscribewith, billnumber, coalesce(subscriptioncharge, 0), fromdate, todate,
        coalesce(amountpervolume, 0), coalesce(fullsubscriptionpaid, false), coalesce(periodindays, 0), createdby)
    RETURNING lib_periodical.PeriodicalID INTO newid;
    RETURN newid;
END $$;

-- LibraryDalc.Periodicals.cs:UpdatePeriodical (PeriodicalID comes as text)
CREATE FUNCTION usp_sch_lib_periodical_update(periodicalid text, subscriptionnumber text, subscribewith text,
    billnumber text, subscriptioncharge numeric, fromdate timestamp, todate timestamp, amountpervolume numeric,
    fullsubscriptionpaid boolean, periodindays smallint, createdby integer) RETURNS SETOF integer
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE lib_periodical p SET Subscriptionnumber = subscriptionnumber, Subscribewith = subscribewith,
            Billnumber = billnumber, Subscriptioncharge = coalesce(subscriptioncharge, 0), Fromdate = fromdate,
            Todate = todate, Amountpervolume = coalesce(amountpervolume, 0),
            Fullsubscriptionpaid = coalesce(fullsubscriptionpaid, false), Periodindays = coalesce(periodindays, 0),
            CreatedBy = createdby, ModifyDate = now()
        WHERE p.PeriodicalID = periodicalid::integer RETURNING p.PeriodicalID;
END $$;

-- LibraryDalc.Periodicals.cs:DeletePeriodical (PeriodicalID, TitleID): the subscription, or with PeriodicalID 0 every
-- subscription of the title; returns the number deleted.
CREATE FUNCTION usp_sch_lib_periodical_delete(periodicalid integer, titleid integer) RETURNS SETOF integer
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE n integer;
BEGIN
    IF periodicalid = 0 AND titleid = 0 THEN
        RETURN;
    END IF;
    DELETE FROM lib_periodical p
    WHERE (periodicalid = 0 OR p.PeriodicalID = periodicalid) AND (titleid = 0 OR p.TitleID = titleid);
    GET DIAGNOSTICS n = ROW_COUNT;
    IF n > 0 THEN
        RETURN NEXT n;
    END IF;
END $$;

-- LibraryDalc.TitleIssues.cs:DeleteTitleissue: deletes the issue (one with a receipt gives 547) and puts its copy back to
-- Available when it was still out.
CREATE FUNCTION usp_sch_lib_titleissue_delete(titleissueid integer) RETURNS SETOF integer
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    UPDATE lib_titledetail d SET TitlestatusID = 1, ModifyDate = now()
    FROM lib_titleissue i
    WHERE i.TitleissueID = titleissueid AND d.TitledetailID = i.TitledetailID
      AND NOT i.Cancelledentry AND NOT i.Titlereceived AND d.TitlestatusID = 2;
    RETURN QUERY DELETE FROM lib_titleissue i WHERE i.TitleissueID = titleissueid RETURNING i.TitleissueID;
END $$;

-- LibraryDalc.TitleIssues.cs:CancelTitleissue: the issue is kept, marked cancelled, and its copy goes back to Available when
-- it was still out.
CREATE FUNCTION usp_sch_lib_titleissue_cancel(titleissueid integer) RETURNS SETOF integer
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    UPDATE lib_titledetail d SET TitlestatusID = 1, ModifyDate = now()
    FROM lib_titleissue i
    WHERE i.TitleissueID = titleissueid AND d.TitledetailID = i.TitledetailID
      AND NOT i.Cancelledentry AND NOT i.Titlereceived AND d.TitlestatusID = 2;
    RETURN QUERY UPDATE lib_titleissue i SET Cancelledentry = true, ModifyDate = now()
        WHERE i.TitleissueID = titleissueid RETURNING i.TitleissueID;
END $$;

-- LibraryDalc.MembersCatalogueReports.cs:Periodical_Subscription_rpt_list: subscriptions for the list report (DefaultRpt
-- SetPeriodicalSubscriptionList) and GetPeriodical, with the columns of LibraryDS tblPeriodical.
CREATE FUNCTION usp_sch_lib_periodical_rpt_list(periodicalid integer, titleid integer, subscriptionnumber text,
    subscribewith text, billnumber text, subscriptiondate timestamp, fullsubscriptionpaid boolean,
    showallsubscriptionpaid boolean, periodindays smallint)
RETURNS TABLE ("PeriodicalID" integer, "TitleID" integer, "Subscriptionnumber" varchar, "Subscribewith" varchar,
    "Billnumber" varchar, "Subscriptioncharge" numeric, "Fromdate" timestamp, "Todate" timestamp,
    "Amountpervolume" numeric, "Fullsubscriptionpaid" boolean, "Periodindays" smallint, "CreatedBy" integer,
    "CreateDate" timestamp, "ModifyDate" timestamp, "Title" varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY SELECT p.PeriodicalID, p.TitleID, p.Subscriptionnumber, p.Subscribewith, p.Billnumber,
            p.Subscriptioncharge, p.Fromdate, p.Todate, p.Amountpervolume, p.Fullsubscriptionpaid, p.Periodindays,
            p.CreatedBy, p.CreateDate, p.ModifyDate, t.Title
        FROM lib_periodical p JOIN lib_title t ON t.TitleID = p.TitleID
        WHERE (periodicalid = 0 OR p.PeriodicalID = periodicalid) AND (titleid = 0 OR p.TitleID = titleid)
          AND sch_match(p.Subscriptionnumber, subscriptionnumber) AND sch_match(p.Subscribewith, subscribewith)
          AND sch_match(p.Billnumber, billnumber)
          AND (subscriptiondate IS NULL OR subscriptiondate <= '1900-01-01'
               OR subscriptiondate::date BETWEEN p.Fromdate::date AND coalesce(p.Todate, 'infinity')::date)
          AND (showallsubscriptionpaid OR p.Fullsubscriptionpaid = fullsubscriptionpaid)
          AND (coalesce(periodindays, 0) = 0 OR p.Periodindays = periodindays)
        ORDER BY t.Title, p.Fromdate, p.PeriodicalID;
END $$;

-- LibraryDalc.CirculationReports.cs:Periodical_Subscription_rpt_detail: one subscription (DefaultRpt SetPeriodicalSubscriptionDetail).
CREATE FUNCTION usp_sch_lib_periodical_rpt_detail(periodicalid integer)
RETURNS TABLE ("PeriodicalID" integer, "TitleID" integer, "Subscriptionnumber" varchar, "Subscribewith" varchar,
    "Billnumber" varchar, "Subscriptioncharge" numeric, "Fromdate" timestamp, "Todate" timestamp,
    "Amountpervolume" numeric, "Fullsubscriptionpaid" boolean, "Periodindays" smallint, "CreatedBy" integer,
    "CreateDate" timestamp, "ModifyDate" timestamp, "Title" varchar)
LANGUAGE sql AS $$
    SELECT * FROM usp_sch_lib_periodical_rpt_list(periodicalid, 0, '', '', '', '1900-01-01', false, true, 0::smallint)
$$;
