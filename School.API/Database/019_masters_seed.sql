-- Masters: plain sample settings and the fixed lists the code reads but offers no screen to enter.

-- Configuration read by the report pages and the marksheet generator as /Config/Configs[@Key='..']/@Value,
-- and the backup job's folder.
INSERT INTO config (key, value, "group", description) VALUES
    ('School',        'Sample School',                         'Marksheet',           'School name on marksheets'),
    ('School2_Label', 'Senior Secondary Section',              'Marksheet',           'Second line of the school name'),
    ('MSADD2',        '1 School Road, Sample Town 400001',     'Marksheet',           'School address on marksheets'),
    ('LCADD2',        'Sample School',                         'Leaving certificate', 'Name on the certificate'),
    ('LCADD3',        '1 School Road, Sample Town 400001',     'Leaving certificate', 'Address, first line'),
    ('LCADD5',        'office@school.example',                 'Leaving certificate', 'Address, second line'),
    ('LCADD6',        'Main Branch',                           'Leaving certificate', 'Branch'),
    ('LCADD7',        'School Leaving Certificate',            'Leaving certificate', 'Title of the certificate'),
    ('LCADD8',        'Affiliation No. 0000000',               'Leaving certificate', 'Affiliation code'),
    ('LCADD9',        'Principal',                             'Leaving certificate', 'Signing authority'),
    ('ReceiptAdd1',   'Sample School',                         'Receipt',             'Receipt header, line 1'),
    ('ReceiptAdd2',   '1 School Road',                         'Receipt',             'Receipt header, line 2'),
    ('ReceiptAdd3',   'Sample Town 400001',                    'Receipt',             'Receipt header, line 3'),
    ('ReceiptAdd4',   'Phone 000 0000000',                     'Receipt',             'Receipt header, line 4'),
    ('ReceiptAdd5',   'office@school.example',                 'Receipt',             'Receipt header, line 5'),
    ('ReceiptAdd6',   'Fees once paid are not refundable',     'Receipt',             'Receipt footer'),
    ('DbBackupFolder', '/tmp',                                 'Backup',              'Folder the backup job writes to');

-- The actions a right is given for, per module.
INSERT INTO action (actionid, action) VALUES
    (1, 'View'), (2, 'Add'), (3, 'Edit'), (4, 'Delete'), (5, 'Print');

INSERT INTO maritalstatus (maritalstatusid, maritalstatus) VALUES
    (1, 'Single'), (2, 'Married'), (3, 'Widowed'), (4, 'Divorced');

INSERT INTO leavetype (leavetypeid, description) VALUES
    (1, 'Leaving certificate'), (2, 'Bonafide certificate'), (3, 'Leave');

INSERT INTO leavestatus (leavestatusid, description) VALUES
    (1, 'Applied'), (2, 'Approved'), (3, 'Rejected'), (4, 'Issued');

INSERT INTO fieldrange (fieldrangeid, name, sequenceno) VALUES
    (1, 'Today', 1), (2, 'Yesterday', 2), (3, 'This week', 3), (4, 'Last week', 4), (5, 'This month', 5),
    (6, 'Last month', 6), (7, 'This year', 7);

INSERT INTO yeardatasetupsteps (id, step, sequenceno) VALUES
    (1, 'Academic year', 1), (2, 'School year', 2), (3, 'Boards of the year', 3), (4, 'Classes of the boards', 4),
    (5, 'Divisions of the classes', 5), (6, 'Running numbers', 6), (7, 'Fee templates', 7),
    (8, 'Students promoted', 8);

-- A small sample of places for the address lookups.
INSERT INTO country (name) VALUES ('India');
INSERT INTO state (countryid, name) VALUES (1, 'Maharashtra'), (1, 'Gujarat');
INSERT INTO city (stateid, name) VALUES (1, 'Mumbai'), (1, 'Pune'), (2, 'Ahmedabad');
INSERT INTO area (cityid, name) VALUES (1, 'Andheri'), (1, 'Dadar'), (2, 'Kothrud');
