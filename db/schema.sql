-- The database of myVideo: the build makes this into db/myVideo.mdb beside the exe.
CREATE TABLE tra_record (
	tra_id INTEGER PRIMARY KEY AUTOINCREMENT,
	tra_carid TEXT NOT NULL,
	tra_date DATE NOT NULL,
	tra_time TEXT,
	tra_area TEXT,
	tra_errtype TEXT,
	tra_file TEXT,
	tra_sxr TEXT,
	tra_bjr TEXT,
	tra_mark TEXT,
	tra_check TEXT
);
-- A date is kept as its day alone ("2026-12-14"), so that a range compared as text takes in both ends.
CREATE TRIGGER tra_record_date_insert AFTER INSERT ON tra_record BEGIN
	UPDATE tra_record SET tra_date = date(tra_date) WHERE tra_id = NEW.tra_id AND date(tra_date) IS NOT NULL;
END;
CREATE TRIGGER tra_record_date_update AFTER UPDATE OF tra_date ON tra_record BEGIN
	UPDATE tra_record SET tra_date = date(tra_date) WHERE tra_id = NEW.tra_id AND date(tra_date) IS NOT NULL;
END;
CREATE TABLE tra_employee (emp_no TEXT NOT NULL PRIMARY KEY, emp_name TEXT);
CREATE TABLE tra_area (area_no TEXT NOT NULL PRIMARY KEY, area_name TEXT);
CREATE TABLE tra_errtype (err_no TEXT NOT NULL PRIMARY KEY, err_name TEXT);
CREATE TABLE tra_user (
	user_no TEXT NOT NULL PRIMARY KEY,
	user_name TEXT NOT NULL,
	user_password TEXT,
	user_roleid TEXT,
	user_mark TEXT
);
INSERT INTO tra_user VALUES ('1', 'admin', 'admin', '1', '系统管理员');
-- The online videos that one has collected.
CREATE TABLE tra_embdvideo (
	embd_no INTEGER PRIMARY KEY AUTOINCREMENT,
	embd_title TEXT,
	embd_url TEXT,
	embd_mark TEXT
);
