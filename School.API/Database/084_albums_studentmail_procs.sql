-- Image albums (SchoolService.GetImgAlbum, InsertUpdateImgAlbum, GetImgAlbumDetail over SchoolDalc) and the
-- students' mail addresses (SchoolService.GetStudentMail, InsertStudentMail, DeleteStudentMail over
-- SchoolDalc). Conventions as in 081_circulars_procs.sql.

-- ===== Image albums =====

-- A value within a range whose bounds are not set at 0.
CREATE FUNCTION ecm_inrange(value numeric, low numeric, high numeric) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$
    SELECT (coalesce(low, 0) = 0 OR value >= low) AND (coalesce(high, 0) = 0 OR value <= high)
$$;

-- SchoolDalc.LedgerReportImageAlbums.cs:GetImgAlbum: each flag filters unless its _All flag is set; From/To pairs bound dates,
-- prices and sequence numbers (unset: 1900-01-01 or 0).
CREATE FUNCTION usp_sch_img_album_select(albumid integer, album text, displayname text, description text,
    fromalbumdate timestamp, toalbumdate timestamp, showtoallgrades boolean, showtoallgrades_all boolean,
    isactive boolean, isactive_all boolean, islocked boolean, islocked_all boolean, fromalbumprice numeric,
    toalbumprice numeric, albumxml text, fromsequencenumber integer, tosequencenumber integer, tag text, tag1 text,
    tag2 text, tag3 text, tag4 text, createdby integer, modifyby integer, fromcreatedate timestamp,
    tocreatedate timestamp, frommodifydate timestamp, tomodifydate timestamp)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('ImgAlbums', 'ImgAlbum', (SELECT json_agg(x) FROM (
        SELECT a.albumid AS "AlbumID", a.album AS "Album", a.displayname AS "DisplayName", a.description AS "Description",
               a.albumdate AS "AlbumDate", a.showtoallgrades AS "ShowToAllGrades", a.isactive AS "IsActive",
               a.islocked AS "IsLocked", a.sequencenumber AS "SequenceNumber", a.albumprice AS "AlbumPrice",
               a.albumxml AS "AlbumXML", a.tag AS "Tag", a.tag1 AS "Tag1", a.tag2 AS "Tag2", a.tag3 AS "Tag3",
               a.tag4 AS "Tag4", a.thumbnail AS "Thumbnail", a.subfolders AS "Subfolders",
               (SELECT count(*) FROM img_album_image i WHERE i.albumid = a.albumid AND NOT i.isfolder) AS "Images",
               a.createdby AS "CreatedBy", a.createdate AS "CreateDate", a.modifyby AS "ModifyBy",
               a.modifydate AS "ModifyDate"
        FROM img_album a
        WHERE (coalesce(albumid, 0) = 0 OR a.albumid = albumid)
          AND sch_match(a.album, album) AND sch_match(a.displayname, displayname)
          AND sch_match(a.description, description) AND sch_indates(a.albumdate, fromalbumdate, toalbumdate)
          AND (showtoallgrades_all OR a.showtoallgrades = showtoallgrades)
          AND (isactive_all OR a.isactive = isactive) AND (islocked_all OR a.islocked = islocked)
          AND ecm_inrange(a.albumprice, fromalbumprice, toalbumprice) AND sch_match(a.albumxml, albumxml)
          AND ecm_inrange(a.sequencenumber, fromsequencenumber, tosequencenumber)
          AND sch_match(a.tag, tag) AND sch_match(a.tag1, tag1) AND sch_match(a.tag2, tag2)
          AND sch_match(a.tag3, tag3) AND sch_match(a.tag4, tag4)
          AND (coalesce(createdby, 0) = 0 OR a.createdby = createdby)
          AND (coalesce(modifyby, 0) = 0 OR a.modifyby = modifyby)
          AND sch_indates(a.createdate, fromcreatedate, tocreatedate)
          AND (sch_nodate(frommodifydate) AND sch_nodate(tomodifydate) OR sch_indates(a.modifydate, frommodifydate, tomodifydate))
        ORDER BY a.sequencenumber, a.albumdate DESC, a.album) x));
END $$;

-- SchoolDalc.LedgerReportImageAlbums.cs:InsertImgAlbum: an album (folder) name is kept once (a second one gives 2627).
CREATE FUNCTION usp_sch_img_album_insert(album text, displayname text, description text, albumdate timestamp,
    showtoallgrades boolean, isactive boolean, islocked boolean, sequencenumber integer, albumprice numeric,
    albumxml text, tag text, tag1 text, tag2 text, tag3 text, tag4 text, createdby integer, thumbnail text,
    subfolders text)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid integer;
BEGIN
    INSERT INTO img_album AS a (album, displayname, description, albumdate, showtoallgrades, isactive, islocked,
        sequencenumber, albumprice, albumxml, tag, tag1, tag2, tag3, tag4, createdby, thumbnail, subfolders)
    VALUES (album, displayname, description, albumdate, coalesce(showtoallgrades, false), coalesce(isactive, true),
        coalesce(islocked, false), coalesce(sequencenumber, 0), coalesce(albumprice, 0), albumxml, tag, tag1, tag2, tag3,
        tag4, createdby, thumbnail, subfolders)
    RETURNING a.albumid INTO newid;
    RETURN newid;
END $$;

-- SchoolDalc.ImageAlbumDetails.cs:UpdateImgAlbum
CREATE FUNCTION usp_sch_img_album_update(albumid integer, album text, displayname text, description text,
    albumdate timestamp, showtoallgrades boolean, isactive boolean, islocked boolean, sequencenumber integer,
    albumprice numeric, albumxml text, tag text, tag1 text, tag2 text, tag3 text, tag4 text, modifyby integer)
RETURNS SETOF integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN QUERY UPDATE img_album a SET album = album, displayname = displayname, description = description,
        albumdate = albumdate, showtoallgrades = coalesce(showtoallgrades, false), isactive = coalesce(isactive, true),
        islocked = coalesce(islocked, false), sequencenumber = coalesce(sequencenumber, 0),
        albumprice = coalesce(albumprice, 0), albumxml = albumxml, tag = tag, tag1 = tag1, tag2 = tag2, tag3 = tag3,
        tag4 = tag4, modifyby = modifyby, modifydate = now()
        WHERE a.albumid = albumid RETURNING a.albumid;
END $$;

-- SchoolDalc.ImageAlbumDetails.cs:GetImgAlbumDetail: the images of albums as <AlbumImages><AlbumImage ImagePath=".." ../>, the
-- shape SchoolService.RefreshImgAlbumDetailXML merges the album folder's files into.
CREATE FUNCTION usp_sch_img_album_image_select(imageid integer, albumid integer, imagename text, displayname text,
    imagepath text, isthumbnail boolean, isthumbnail_all boolean, isactive boolean, isactive_all boolean,
    islocked boolean, islocked_all boolean, fromimageprice numeric, toimageprice numeric, fromsequencenumber integer,
    tosequencenumber integer, tag text, tag1 text, tag2 text, tag3 text, tag4 text, createdby integer,
    modifyby integer, fromcreatedate timestamp, tocreatedate timestamp, frommodifydate timestamp,
    tomodifydate timestamp)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('AlbumImages', 'AlbumImage', (SELECT json_agg(x) FROM (
        SELECT i.imageid AS "ImageID", i.albumid AS "AlbumID", i.imagename AS "ImageName", i.displayname AS "DisplayName",
               i.imagepath AS "ImagePath", i.isfolder AS "IsFolder", i.isthumbnail AS "IsThumbnail",
               i.isactive AS "IsActive", i.islocked AS "IsLocked", i.sequencenumber AS "SequenceNumber",
               i.imageprice AS "ImagePrice", i.tag AS "Tag", i.tag1 AS "Tag1", i.tag2 AS "Tag2", i.tag3 AS "Tag3",
               i.tag4 AS "Tag4", i.createdby AS "CreatedBy", i.createdate AS "CreateDate", i.modifyby AS "ModifyBy",
               i.modifydate AS "ModifyDate"
        FROM img_album_image i
        WHERE (coalesce(imageid, 0) = 0 OR i.imageid = imageid)
          AND (coalesce(albumid, 0) = 0 OR i.albumid = albumid)
          AND sch_match(i.imagename, imagename) AND sch_match(i.displayname, displayname)
          AND sch_match(i.imagepath, imagepath)
          AND (isthumbnail_all OR i.isthumbnail = isthumbnail)
          AND (isactive_all OR i.isactive = isactive) AND (islocked_all OR i.islocked = islocked)
          AND ecm_inrange(i.imageprice, fromimageprice, toimageprice)
          AND ecm_inrange(i.sequencenumber, fromsequencenumber, tosequencenumber)
          AND sch_match(i.tag, tag) AND sch_match(i.tag1, tag1) AND sch_match(i.tag2, tag2)
          AND sch_match(i.tag3, tag3) AND sch_match(i.tag4, tag4)
          AND (coalesce(createdby, 0) = 0 OR i.createdby = createdby)
          AND (coalesce(modifyby, 0) = 0 OR i.modifyby = modifyby)
          AND sch_indates(i.createdate, fromcreatedate, tocreatedate)
          AND (sch_nodate(frommodifydate) AND sch_nodate(tomodifydate) OR sch_indates(i.modifydate, frommodifydate, tomodifydate))
        ORDER BY i.albumid, i.sequencenumber, i.imagepath) x));
END $$;

-- ===== A student's mail addresses =====

-- SchoolDalc.StudentAddressesContacts.cs:GetStudentMail: InformationtypeID 0 and an empty Email do not filter; Preferred filters unless
-- Showall.
CREATE FUNCTION usp_sch_studentmail_select(studentid bigint, informationtypeid tinyint, email text, preferred boolean,
    showall boolean, usertype text, search1 text, search2 text, search3 text, search4 text, search5 text)
RETURNS text LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    RETURN sch_xml('Mails', 'Mail', (SELECT json_agg(x) FROM (
        SELECT m.studentmailid AS "StudentmailID", m.studentid AS "StudentID",
               m.informationtypeid AS "InformationtypeID", m.email AS "Email", m.preferred AS "Preferred",
               m.createdby AS "CreatedBy", m.createdate AS "CreateDate", m.modifydate AS "ModifyDate"
        FROM studentmail m
        WHERE (coalesce(studentid, 0) = 0 OR m.studentid = studentid)
          AND (coalesce(informationtypeid, 0) = 0 OR m.informationtypeid = informationtypeid)
          AND sch_match(m.email, email) AND (showall OR m.preferred = preferred)
        ORDER BY m.studentid, m.informationtypeid) x));
END $$;

-- SchoolDalc.StudentMailOtherInfoPhotos.cs:InsertStudentMail: one address of each type per student (a second one gives 2627).
CREATE FUNCTION usp_sch_studentmail_insert(informationtypeid tinyint, studentid bigint, email text, preferred boolean,
    createdby integer)
RETURNS bigint LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE newid bigint;
BEGIN
    INSERT INTO studentmail AS m (informationtypeid, studentid, email, preferred, createdby)
    VALUES (informationtypeid, studentid, email, coalesce(preferred, false), createdby)
    RETURNING m.studentmailid INTO newid;
    RETURN newid;
END $$;

-- SchoolDalc.StudentMailOtherInfoPhotos.cs:DeleteStudentMail (and DeleteStudentOtherInformation, which calls it too): the student's
-- address of that type; returns how many were removed (0 when there was none).
CREATE FUNCTION usp_sch_studentmail_delete(informationtypeid tinyint, studentid bigint) RETURNS integer
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE n integer;
BEGIN
    DELETE FROM studentmail m WHERE m.studentid = studentid AND m.informationtypeid = informationtypeid;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;
