<?php
// Stand-in (PHP API): 店舗マスタ全件
require __DIR__ . "/db.php";
respond('SELECT * FROM m_shop ORDER BY ShopID');
