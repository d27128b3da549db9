-- Sample data for the start command (stubs/start.sh): made-up servers, customers, shops and rows.
INSERT INTO m_server VALUES
 (1, '127.0.0.11', 'admin01', 'pass01', 'http://127.0.0.1:8081/panel/1', 0, '稼働中', '2026-01-05 10:00:00', '2026-11-20 09:30:00'),
 (2, '127.0.0.12', 'admin02', 'pass02', '', 1, 'メンテナンスのため停止', '2026-02-10 11:00:00', '2026-11-21 14:00:00'),
 (3, '127.0.0.13', 'admin03', 'pass03', 'http://127.0.0.1:8081/panel/3', 2, '新サーバへ移行中', '2026-03-15 12:00:00', '2026-11-22 16:45:00'),
 (4, '127.0.0.14', 'admin04', 'pass04', 'http://127.0.0.1:8081/panel/4', 3, '障害で中止', '2026-04-20 13:00:00', '2026-11-23 08:15:00');

INSERT INTO m_customer VALUES
 ('B0001', 'bpass1', 'サンプル商事', 3),
 ('B0002', 'bpass2', 'テスト食品', 2);

INSERT INTO m_shop (ShopID, ShopName, BelmeniaID, ServerID, LoginID, LoginPassword) VALUES
 (101, '炭火焼 いろり 本店', 'B0001', 1, 'irori', 'p101'),
 (102, '炭火焼 いろり 駅前店', 'B0001', 1, 'irori2', 'p102'),
 (103, '海鮮 しおさい', 'B0001', 2, 'shiosai', 'p103'),
 (201, 'カフェ こもれび', 'B0002', 3, 'komorebi', 'p201'),
 (202, '麺処 あさひ', 'B0002', NULL, 'asahi', 'p202'),
 (301, '定食 みなと', 'B0009', NULL, 'minato', 'p301');

INSERT INTO m_timerank_schedule (ServerID) VALUES (1), (1), (3);

INSERT INTO m_icon VALUES ('0', 'なし'), ('1', 'おすすめ'), ('2', '期間限定');

INSERT INTO m_tokusyu VALUES
 (1, 101, '1', '冬の宴会', '冬の宴会コース受付中', '1', '炭火で焼き上げる冬の宴会コースです。', 'main101.jpg', 'l101.jpg', 'c101.jpg', 'r101.jpg', '宴会', '個室', '飲み放題'),
 (2, 101, '1', 'ランチ', '日替わりランチ', '2', '平日限定のランチです。', '', '', '', '', 'ランチ', '', ''),
 (1, 101, '3', '忘年会', '忘年会のご予約はお早めに', '2', '12月限定の忘年会プラン。', '', '', '', '', '忘年会', '貸切', '');

INSERT INTO t_log (BelmeniaID, ShopID, ContentID, LogText, UpdateDate) VALUES
 ('B0001', 101, 1, '特集1番を更新しました', '2026-12-01 09:00:00'),
 ('B0001', 101, 1, '特集1番を更新しました', '2026-12-02 09:00:00'),
 ('B0001', 101, 3, '特集3番を更新しました', '2026-12-02 10:00:00');

INSERT INTO t_error (ShopID, ErrorText, RegistDate) VALUES
 (101, 'ログインに失敗しました。', '2026-12-01 09:05:00'),
 (201, '更新に失敗しました。', '2026-12-03 18:20:00');
