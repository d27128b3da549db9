<?php
// Stand-in (PHP API): サーバに登録された店舗
require __DIR__ . "/db.php";
respond('SELECT * FROM m_shop WHERE ServerID = ? ORDER BY ShopID', [$_POST['ServerID']]);
