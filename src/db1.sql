CREATE TABLE config (编号 integer PRIMARY KEY, testnum integer, bookname text, 学习时间间隔 integer, 本书单词数量 integer, 更新日期 integer);
INSERT INTO config VALUES (1, 5, '新概念英语1', 1, 6, 1);

CREATE TABLE 新概念英语1 (id integer PRIMARY KEY, 单词 text, 音标 text, 中文 text, 状态 integer DEFAULT 0, 分组 integer, 已练习 integer DEFAULT 0, 状态加权 integer DEFAULT 3, 初记日期 text);
CREATE TABLE 新概念英语2 (id integer PRIMARY KEY, 单词 text, 音标 text, 中文 text, 状态 integer DEFAULT 0, 分组 integer, 已练习 integer DEFAULT 0, 状态加权 integer DEFAULT 3, 初记日期 text);
CREATE TABLE 新概念英语3 (id integer PRIMARY KEY, 单词 text, 音标 text, 中文 text, 状态 integer DEFAULT 0, 分组 integer, 已练习 integer DEFAULT 0, 状态加权 integer DEFAULT 3, 初记日期 text);
CREATE TABLE 新概念英语4 (id integer PRIMARY KEY, 单词 text, 音标 text, 中文 text, 状态 integer DEFAULT 0, 分组 integer, 已练习 integer DEFAULT 0, 状态加权 integer DEFAULT 3, 初记日期 text);

INSERT INTO 新概念英语1 (单词, 音标, 中文, 分组) VALUES
('excuse', 'iks''kju:z', '原谅', 1),
('handbag', '''h0ndb0g', '手提包', 1),
('pardon', '''pa:dn', '原谅，请再说一遍', 1),
('thank', '80nk', '感谢', 1),
('very', '''veri', '很，非常', 1),
('much', 'm4t6', '许多的', 2);

INSERT INTO 新概念英语2 (单词, 音标, 中文, 分组) VALUES
('private', '''praivit', '私人的', 1),
('conversation', 'k3nv2''sei62n', '谈话', 1),
('theatre', '''8i2t2', '剧场，戏院', 1),
('seat', 'si:t', '座位', 1),
('angry', '''0ngri', '生气的', 1),
('attention', '2''ten62n', '注意', 2);

INSERT INTO 新概念英语3 (单词, 音标, 中文, 分组) VALUES
('puma', '''pju:m2', '美洲狮', 1),
('spot', 'sp3t', '看见，发现', 1),
('evidence', '''evid2ns', '证据', 1),
('country', '''k4ntri', '国家，乡村', 1),
('ocean', '''2u62n', '海洋', 1),
('cream', 'kri:m', '奶油', 2);

INSERT INTO 新概念英语4 (单词, 音标, 中文, 分组) VALUES
('finding', '''faindiN', '发现物', 1),
('fossil', '''f3sl', '化石', 1),
('human', '''hju:m2n', '人类的', 1),
('skull', 'sk4l', '头骨', 1),
('ancient', '''ein62nt', '古代的', 1),
('bone', 'b2un', '骨头', 2);
