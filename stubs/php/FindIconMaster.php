<?php
// Stand-in (PHP API): アイコンマスタ全件
require __DIR__ . "/db.php";
respond('SELECT * FROM m_icon ORDER BY IconValue');
