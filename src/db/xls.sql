-- 导出模板 职位查询结果表.xls（SQLite 文件），同 Jet 的 HDR=NO 表：列 F1…F10（默认 10 列），第一行是占位 f1…f10
CREATE TABLE [Sheet1$] (F1 TEXT, F2 TEXT, F3 TEXT, F4 TEXT, F5 TEXT, F6 TEXT, F7 TEXT, F8 TEXT, F9 TEXT, F10 TEXT);
INSERT INTO [Sheet1$] VALUES ('f1','f2','f3','f4','f5','f6','f7','f8','f9','f10');
